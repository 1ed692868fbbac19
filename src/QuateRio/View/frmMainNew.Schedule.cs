using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// The main menu's constructor, its start-up and its scheduled jobs: the one-minute scheduler
    /// (backup, cloud sync, e-mailed sales report, break reminders, auto clock-out) and the jobs
    /// run once ten seconds after the menu shows (timecard upload, monthly report).
    /// </summary>
    public partial class frmMainNew : Form
    {
        // Totals of the e-mailed sales summary (createEmailSalesSummary).
        decimal pAmount, pAmtCollect, pAveTicketAmount, pBarTotal, pCCardPayAmount, pCCardPayTip, pCCardPayTotal, pCCardRefillAmount,
            pCCardRefundBeforeTax, pCCardRefundTax, pCCardRefundTip, pCCardRefundWithTax, pCashPayAmount, pCashPayTip, pCashPayTotal,
            pCashRefundBeforeTax, pCashRefundTax, pCashRefundTip, pCashRefundWithTax, pCheckPayAmount, pCheckPayTip, pCheckPayTotal,
            pCheckRefundBeforeTax, pCheckRefundTax, pCheckRefundTip, pCheckRefundWithTax, pDeliveryFee, pDeliveryTotal, pDiningTotal,
            pDiscountTotal, pGiftCardAmount, pGiftCardSold, pGiftCardTax, pGiftCardTip, pGiftCardTotal, pGiftRefundBeforeTax, pGiftRefundTax,
            pGiftRefundTip, pGiftRefundWithTax, pGrossSalesAmount, pGrossSalesTip, pGrossSalesTotal, pNetSalesAmount, pNetSalesTip,
            pNetSalesTotal, pOtherPay1Amount, pOtherPay1Tax, pOtherPay1Tip, pOtherPay2Amount, pOtherPay2Tax, pOtherPay2Tip, pOtherPay3Amount,
            pOtherPay3Tax, pOtherPay3Tip, pOtherPay4Amount, pOtherPay4Tax, pOtherPay4Tip, pOtherPayAmount, pOtherPayRefundBeforeTax,
            pOtherPayRefundTax, pOtherPayRefundTip, pOtherPayRefundWithTax, pOtherPayTip, pOtherRefundBeforeTax, pOtherRefundTax,
            pOtherRefundTip, pOtherRefundWithTax, pPayoutTotal, pQuickTotal, pRefundTax, pRefundTipTotal, pRefundTotalBeforeTax,
            pRefundTotalWithTax, pServiceFee, pTakeoutCharge, pTakeoutTotal, pTaxAmount, pTaxTip, pTaxTotal, pTipTotal, pTotalPayAmount,
            pTotalPayTip, pTotalPayTotal, pVoidTotal, pZeropayFees;
        string pOtherPay1Name = "", pOtherPay2Name = "", pOtherPay3Name = "", pOtherPay4Name = "";
        string pNoOfCustomers = "0", pNoOfInvoices = "0";
        int pSelforderNoOfOrders = 0;
        List<CDictionary> labelList = new List<CDictionary>();
        // Lines of the e-mailed sales detail (createEmailReportSalesDetail).
        List<Report1> reportList = new List<Report1>();
        List<SalesReport> salesItemList = new List<SalesReport>();
        List<SalesReport> salesItemModifierList = new List<SalesReport>();
        DateTime dtFrom, dtTo, dtCloudSyncFrom, dtCloudSyncTo;
        string txtFromText = "", txtToText = "", emailSummaryName = "", emailDetailName = "";
        bool emailReady = false, bBackupMessage = false, bAutoTransferToOrder = false;
        int iClickTimes = 0;
        IntPtr _hprinter = IntPtr.Zero;

        /// <summary>9999 keeps the staff menu up in ID-card (NFCCardType 2) mode instead of
        /// opening the self-order screen at once.</summary>
        public int AutoSelfScreen { get; set; }

        public frmMainNew()
        {
            InitializeComponent();
        }

        private void frmMainNew_Load(object sender, EventArgs e)
        {
            lblTime.Text = DateTime.Now.ToString("dddd MM/dd/yyyy hh:mm tt");
        }

        private void frmMainNew_Shown(object sender, EventArgs e)
        {
            timer1.Start();
            schedulerTimer.Start();
            schedulerTimer10S.Start();

            if (Store.NFCCardType == 2 && AutoSelfScreen != 9999)
            {
                btnLgOrder.PerformClick();
            }
            else if (Store.AutoMoveHomeToSales == "1")
            {
                bAutoTransferToOrder = true;
                btnOrder.PerformClick();
            }
        }

        // The seven taps on the hidden label or logo must fall inside this window.
        private void mobileTimer_Tick(object sender, EventArgs e)
        {
            mobileTimer.Stop();
            iClickTimes = 0;
        }

        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            checkBackup();
            checkAutoSync();
            checkEmailReport();

            if (StationSetting.ServerFlag)
            {
                if (!breakMessageWorker.IsBusy)
                    breakMessageWorker.RunWorkerAsync();

                if (Store.EnableAutoClockout == "1")
                {
                    try
                    {
                        Util.AutoClouckOutEmployess();
                    }
                    catch (Exception ex)
                    {
                        Util.writeLogToFile(" : AutoClockOut ERROR ---> " + ex.Message, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt");
                    }
                }
            }
        }

        private void schedulerTimer10S_Tick(object sender, EventArgs e)
        {
            schedulerTimer10S.Stop();

            if (Store.CloudStoreCode != "" && Store.CloudStoreCode != "-1" && !bgWorkerCloudUpload.IsBusy)
                bgWorkerCloudUpload.RunWorkerAsync();

            // The previous month's report goes once a month, on the server station.
            DateTime sent;
            if (Store.AutoMonthlyReport == "1" && StationSetting.ServerFlag && !bgMonthlyReportCloud.IsBusy
                && DateTime.TryParse(Store.DateSentMonthlyReport, out sent) && sent < new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1))
                bgMonthlyReportCloud.RunWorkerAsync();
        }

        /// <summary>
        /// Starts the database backup once a day, from BackupTime ("h:mm AM/PM") up to 30 minutes
        /// after it, on the server station.
        /// </summary>
        private void checkBackup()
        {
            try
            {
                if (Store.BackupTime == "" || !StationSetting.ServerFlag || Store.BackupDate == DateTime.Today.ToShortDateString())
                    return;

                DateTime dt = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + Store.BackupTime);
                if (dt <= DateTime.Now && DateTime.Now <= dt.AddMinutes(30) && !bgWorkerBackup.IsBusy)
                    bgWorkerBackup.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the cloud sync in the ten minutes after SyncTime (argument 1) or SyncTime2
        /// (argument 2), once a day, on the server station.
        /// </summary>
        private void checkAutoSync()
        {
            try
            {
                // While the order screen is open its own one-minute timer runs this sync.
                if (!StationSetting.ServerFlag || cloudBackGroundWorker.IsBusy || Application.OpenForms["frmSales"] != null)
                    return;

                if (Store.SyncTime != "NONE" && Store.SyncTime != "" && Store.SyncedDate != DateTime.Today.ToShortDateString())
                {
                    DateTime dtCheck = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + Store.SyncTime);
                    if (DateTime.Now > dtCheck && DateTime.Now < dtCheck.AddMinutes(10))
                    {
                        cloudBackGroundWorker.RunWorkerAsync(1);
                        return;
                    }
                }
                if (Store.SyncTime2 != "NONE" && Store.SyncTime2 != "" && Store.SyncedDate2 != DateTime.Today.ToShortDateString())
                {
                    DateTime dtCheck = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + Store.SyncTime2);
                    if (DateTime.Now > dtCheck && DateTime.Now < dtCheck.AddMinutes(10))
                        cloudBackGroundWorker.RunWorkerAsync(2);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the sales report by e-mail at EmailReportHour ("hh:mm AM/PM"); the one-minute
        /// scheduler meets that minute once a day.
        /// </summary>
        private void checkEmailReport()
        {
            if (Store.EmailReportAuto == "1" && StationSetting.ServerFlag && !bgWorkerEmailReport.IsBusy
                && DateTime.Now.ToString("hh:mm tt", CultureInfo.InvariantCulture) == Store.EmailReportHour)
                bgWorkerEmailReport.RunWorkerAsync();
        }

        private void bw_DoEmailReport(object sender, DoWorkEventArgs e)
        {
            if (Store.EmailReportSalesSummary == "1")
                createEmailSalesSummary();
            if (Store.EmailReportSalesDetail == "1")
                createEmailReportSalesDetail();
            sendEmailReport();
        }

        /// <summary>
        /// Cloud sync for every store but 1113: the cloud orders, lines, modifiers, card
        /// transactions, timecards and inventory movements of this store in the sync window are
        /// removed and the local "clouded" flags of the window cleared, so the upload that follows
        /// sends the whole window again.
        /// </summary>
        void cloudSyncAllData(int parFirstOrSecond)
        {
            DateTime from = DateTime.Today.AddDays(-1.0);
            DateTime to = DateTime.Now;

            MySqlDB.SetInstanceToNull();
            MySqlDB mySqlDb = MySqlDB.Instance();
            mySqlDb.DatabaseName = Global.CloudDBName;
            if (!mySqlDb.IsConnect())
                return;
            try
            {
                string orders = "(SELECT Order_ID FROM (SELECT Order_ID FROM Orders WHERE StoreCode = @StoreCode AND OrderDate BETWEEN @From AND @To) o)";
                foreach (string sql in new[] {
                    "DELETE FROM Order_Details_Modifiers WHERE StoreCode = @StoreCode AND Order_ID IN " + orders,
                    "DELETE FROM Order_Details WHERE StoreCode = @StoreCode AND Order_ID IN " + orders,
                    "DELETE FROM CreditCardTransactions WHERE StoreCode = @StoreCode AND TransactionDate BETWEEN @From AND @To",
                    "DELETE FROM Timecard WHERE StoreCode = @StoreCode AND ClockIn BETWEEN @From AND @To",
                    "DELETE FROM Inventory WHERE StoreCode = @StoreCode AND TrDate BETWEEN @From AND @To",
                    "DELETE FROM Orders WHERE StoreCode = @StoreCode AND OrderDate BETWEEN @From AND @To" })
                {
                    MySqlCommand cmd = new MySqlCommand(sql, mySqlDb.Connection);
                    cmd.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd.Parameters.AddWithValue("@From", from);
                    cmd.Parameters.AddWithValue("@To", to);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                mySqlDb.Close();
            }

            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            {
                conn.Open();
                SqlCommand local = new SqlCommand("Update Orders Set BOption5 = 'false' Where OrderDate Between @From And @To; " +
                    "Update CCTransactions Set BOption3 = 'false' Where OrderID In (Select OrderID From Orders Where OrderDate Between @From And @To)", conn);
                local.Parameters.AddWithValue("@From", from);
                local.Parameters.AddWithValue("@To", to);
                local.ExecuteNonQuery();
            }

            cloudSyncMissingData(parFirstOrSecond);
        }

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>A logo as printer dots: one bit per pixel, row by row.</summary>
        private class BitmapData
        {
            public BitArray Dots { get; set; }
            public int Height { get; set; }
            public int Width { get; set; }
        }
    }
}
