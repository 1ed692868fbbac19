/*
 * Drives a customer-facing second screen that alternates between a slideshow and a live receipt.
 * The constructor collects up to four slide paths from StationSetting and starts schedulerTimer,
 * and each tick picks the mode: with no invoice items it advances the slideshow, otherwise it
 * rebinds the grid and recomputes the totals from the public properties that other code sets
 * between ticks. The two modes share tlMain and switch by resizing its rows, so each mode checks
 * one row height to know whether it must rebuild its layout. Tick count also drives the blinking
 * of the status message.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frm2ndDisplayNew : Form
    {
        /// <summary>
        /// Bound to the grid on every tick; null or empty means slideshow mode, and any item
        /// switches the screen to the receipt.
        /// </summary>
        public BindingList<InvoiceItem> invoiceItemList { get; set; }
        /// <summary>
        /// Total and Discount are parsed after stripping "$" with the current culture; Tax is
        /// parsed and shown with two decimals.
        /// </summary>
        public string Discount { get; set; }
        public string Total { get; set; }
        public string Tax { get; set; }
        public decimal Tip { get; set; }
        public string FinalPrice { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Read only when Store.EnableZeropay is on; it is the card amount before Tip is added.
        /// </summary>
        public string FinalCreditcard { get; set; }
        public string FinalCash { get; set; }

        private string messageFromMain;

        /// <summary>
        /// Shown in lblMessage; while it contains "Charged" the message no longer blinks.
        /// </summary>
        public string MessageFromMain
        {
            get { return messageFromMain; }
            set { messageFromMain = value; }
        }
        /// <summary>
        /// True gives the message row height 6, false collapses it to 0; the message text is copied
        /// either way.
        /// </summary>
        public bool ForcePopup { get; set; }
        public Int32 Order { get; set; }
        private int OldOrder;
        /// <summary>
        /// Index into fileNameList of the slide on screen.
        /// </summary>
        private int Current;
        /// <summary>
        /// A WinForms timer, so ticks run on the UI thread and may touch controls directly.
        /// </summary>
        Timer schedulerTimer = new Timer();

        List<String> fileNameList = new List<string>();
        /// <summary>
        /// Counts ticks for the blink cycle; resetFields sets it back to 0.
        /// </summary>
        private int iCount;
        public frm2ndDisplayNew()
        {
            InitializeComponent();
            // The folder is created when missing; slides are then loaded and the timer is started
            // either way.
            if (!Directory.Exists(Application.StartupPath + "\\Picture\\SecondDisplay"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Picture\\SecondDisplay");
            }
            {
                try
                {
                    string Path = StationSetting.SlideFolder + "\\";
                    // Names of three characters or fewer are skipped, so an empty setting adds no
                    // path; e.g. "ad1.jpg" becomes SlideFolder + "\ad1.jpg".
                    if (StationSetting.SlideFile1.Length > 3)
                    {
                        fileNameList.Add(Path + StationSetting.SlideFile1);
                    }
                    if (StationSetting.SlideFile2.Length > 3)
                    {
                        fileNameList.Add(Path + StationSetting.SlideFile2);
                    }
                    if (StationSetting.SlideFile3.Length > 3)
                    {
                        fileNameList.Add(Path + StationSetting.SlideFile3);
                    }
                    if (StationSetting.SlideFile4.Length > 3)
                    {
                        fileNameList.Add(Path + StationSetting.SlideFile4);
                    }

                    // Starts at 500 ms; slideImage later replaces this with the configured slide
                    // interval.
                    schedulerTimer.Interval = 500;
                    schedulerTimer.Tick += new EventHandler(this.schedulerTimer_Tick);
                    schedulerTimer.Start();
                }
                catch (Exception ex)
                {
                    // If reading the settings throws before the timer starts, the form never
                    // updates on its own.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    return;
                }
            }
        }
        private void showReceipt()
        {
            try
            {

                // A nonzero picture row means the slideshow layout is active, so it is swapped for
                // grid 67%, totals 26%, picture 0.
                if (tlMain.RowStyles[3].Height != 0)
                {
                    tlMain.RowStyles[0].SizeType = SizeType.Percent;
                    tlMain.RowStyles[0].Height = 67;
                    tlMain.RowStyles[2].SizeType = SizeType.Percent;
                    tlMain.RowStyles[2].Height = 26;
                    tlMain.RowStyles[3].SizeType = SizeType.Percent;
                    tlMain.RowStyles[3].Height = 0;
                    pictureBox1.Height = 0;
                }
                if (ForcePopup)
                {
                    tlMain.RowStyles[1].Height = 6;
                    lblMessage.Text = MessageFromMain;
                }
                else
                {
                    
                    tlMain.RowStyles[1].Height = 0;
                    lblMessage.Text = MessageFromMain;
                }

                // Clearing first makes the grid rebind even when the same list instance is
                // assigned again.
                gcSales.DataSource = null;
                gcSales.DataSource = invoiceItemList;
                lTotal.Text = Total;
                lDiscount.Text = Discount;
                lTax.Text = (Convert.ToDecimal(Tax)).ToString("0.00", CultureInfo.InvariantCulture);
                lTip.Text = Tip.ToString("0.00", CultureInfo.InvariantCulture);
                decimal finalTotal = 0;
                // With Zeropay, cash = Total − Discount + Tax and card = FinalCreditcard + Tip;
                // e.g. 10.00 − 1.00 + 0.80 = 9.80 cash, and a card value of 10.30 with Tip 2 gives
                // 12.30. Without it both labels show 10.00 − 1.00 + 2.00 + 0.80 = 11.80.
                if (Store.EnableZeropay)
                {
                    finalTotal = Convert.ToDecimal(lTotal.Text.Replace("$", ""))
                          - Convert.ToDecimal(lDiscount.Text.Replace("$", ""))
                          + Convert.ToDecimal(lTax.Text.Replace("$", ""), CultureInfo.InvariantCulture);
                    lFinalPriceCash.Text = finalTotal.ToString("0.00", CultureInfo.InvariantCulture);
                    lFinalPrice.Text = (Convert.ToDecimal(FinalCreditcard.Replace("$",""))
                          + Tip).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    finalTotal = Convert.ToDecimal(lTotal.Text.Replace("$", ""))
                          - Convert.ToDecimal(lDiscount.Text.Replace("$", ""))
                          + Convert.ToDecimal(lTip.Text.Replace("$", ""), CultureInfo.InvariantCulture)
                          + Convert.ToDecimal(lTax.Text.Replace("$", ""), CultureInfo.InvariantCulture);
                    lFinalPriceCash.Text = lFinalPrice.Text = finalTotal.ToString("0.00", CultureInfo.InvariantCulture);
                }


            }
            catch (Exception ex)
            {
                // Stopping the timer while the message box is up keeps further ticks from raising
                // more boxes behind it.
                schedulerTimer.Stop();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                schedulerTimer.Start();
            }

        }
        public void setTimer()
        {
            try
            {
                // Converts seconds to milliseconds, e.g. "5" gives 5000; zero or a negative value
                // keeps the current interval, and non-numeric text throws and is reported.
                int interval = Convert.ToInt32(StationSetting.Interval) * 1000;
                if (interval > 0 && schedulerTimer.Interval != interval)
                {
                    schedulerTimer.Interval = interval;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return;
            }
        }
        public void resetTimer()
        {
            try
            {
                // Restores the fast 500 ms polling used before slides start.
                schedulerTimer.Interval = 500;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return;
            }
        }
        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            if (invoiceItemList == null || invoiceItemList.Count == 0)
            {
                slideImage();
            }
            else 
            {
                showReceipt();
            }

            // showReceipt writes the final price without "$", so after a sale emptied the list
            // this differs from "$0.00" and the fields are cleared once; resetFields then writes
            // "$0.00", which stops it repeating.
            if (invoiceItemList != null && invoiceItemList.Count == 0 && lFinalPrice.Text != "$0.00")
            {
                resetFields();
            }

            iCount++;
            // On ticks 1, 5, 9 and so on the message is hidden unless it contains "Charged"; on
            // the other three ticks of every four it shows, which makes it blink.
            if (iCount % 4 == 1)
            {
                if (MessageFromMain.Contains("Charged"))
                {
                    lblMessage.Visible = true;
                }
                else
                {
                    lblMessage.Visible = false;
                }
            }
            else
            {
                lblMessage.Visible = true;
            }
        }
        private void displayImage(string path, PictureBox pic)
        {
            try
            {
                // A nonzero grid row means the receipt layout is active, so every row but the
                // picture is collapsed.
                if (tlMain.RowStyles[0].Height != 0)
                {
                    tlMain.RowStyles[0].SizeType = SizeType.Percent;
                    tlMain.RowStyles[0].Height = 0;
                    tlMain.RowStyles[1].SizeType = SizeType.Percent;
                    tlMain.RowStyles[1].Height = 0;
                    tlMain.RowStyles[2].SizeType = SizeType.Percent;
                    tlMain.RowStyles[2].Height = 0;
                    tlMain.RowStyles[3].SizeType = SizeType.Percent;
                    tlMain.RowStyles[3].Height = 100;
                    pictureBox1.Height = 768;

                }
                // A missing file leaves the previous image in place though the layout has already
                // switched.
                if (File.Exists(path))
                {
                    Image img = Image.FromFile(path);
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (pic.Image != null)
                    {
                        // The old image is disposed only after the new one has loaded, so the box
                        // never holds a disposed image; disposing also releases the file that
                        // Image.FromFile keeps open.
                        pic.Image.Dispose();
                    }
                    pic.Image = img;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        private void slideImage()
        {
            try
            {
                // With no slides the receipt layout and timer are left as they are.
                if (fileNameList == null || fileNameList.Count == 0)
                {
                    return;
                }
                setTimer();
                // Wraps to the first slide after the last; with three files Current goes 0→1→2→0.
                // Since Current starts at 0 and is incremented first, the first slide shown is
                // index 1 when there are several; an interval of "0" pins the first slide.
                if (StationSetting.Interval == "0" || Current == (fileNameList.Count - 1))
                {
                    Current = 0;
                    displayImage(fileNameList[Current], pictureBox1);
                }
                else
                {
                    Current++;
                    displayImage(fileNameList[Current], pictureBox1);
                }
            }
            catch (Exception ex)
            {
                // The timer is stopped and not restarted on this path, so the display freezes
                // after a slide error.
                schedulerTimer.Stop();
                System.Windows.Forms.MessageBox.Show("2nd Display - " + ex.Message);
                return;
            }
        }
        private void resizeGrid()
        {
            // An empty list or a change into Order 10 gives the totals row the whole height; going
            // from 10 to 11 gives grid 75% and message row 25%; Order 12 only refreshes the tip.
            if (invoiceItemList == null
                || invoiceItemList.Count == 0
                || ((OldOrder != Order) && Order == 10))
            {
                tlMain.RowStyles[0].SizeType = SizeType.Percent;
                tlMain.RowStyles[0].Height = 0;
                tlMain.RowStyles[1].SizeType = SizeType.Percent;
                tlMain.RowStyles[1].Height = 0;
                tlMain.RowStyles[2].SizeType = SizeType.Percent;
                tlMain.RowStyles[2].Height = 100;
                OldOrder = 10;
            }
            else if ((OldOrder == 10) && Order == 11)
            {
                tlMain.RowStyles[0].SizeType = SizeType.Percent;
                tlMain.RowStyles[0].Height = 75;
                tlMain.RowStyles[1].SizeType = SizeType.Percent;
                tlMain.RowStyles[1].Height = 25;
                tlMain.RowStyles[2].SizeType = SizeType.Percent;
                tlMain.RowStyles[2].Height = 0;
                OldOrder = 11;
            }
            else if (Order == 12)
            {
                lTip.Text = Tip.ToString("0.00", CultureInfo.InvariantCulture);
            }

        }
        private void resetFields()
        {
            // Restarting the count restarts the blink phase.
            iCount = 0;
            this.lTotal.Text = "0.00";
            this.lDiscount.Text = "0.00";
            this.lTax.Text = "0.00";
            this.lFinalPrice.Text = "$0.00";
            gcSales.DataSource = null;

            lblMessage.Text = "";

        }
        private void popupAddTip()
        {
        }
        private void frm2ndDisplayNew_Load(object sender, EventArgs e)
        {
            try
            {
                // Gives the blink check in the tick handler a non-null string before any message
                // arrives.
                messageFromMain = "";
                lFinalPriceCash.Text = "";
                // With Zeropay the "TOTAL" caption is relabelled as the card total; without it the
                // cash caption and figure are hidden and only lFinalPrice is visible.
                if (Store.EnableZeropay)
                {
                    lCreditcard.Text = "Creditcard";
                }
                else
                {
                    this.lCash.Visible = false;
                    this.lFinalPriceCash.Visible = false;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
