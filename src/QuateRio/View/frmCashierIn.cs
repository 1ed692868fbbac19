/*
 * Runs the cashier-in and cashier-out count for one station. On load it calls
 * checkInOutMixEmployee to choose the mode, then calls disableOut or disableIn so that only one
 * set of denomination boxes is used. An on-screen keypad sends digits into whichever box
 * _recentTextBox holds. In cashier-out mode the form calls getTodaysPayment and then
 * calculateDifference before the count is confirmed. Confirming saves the count, prints a receipt
 * through ESCph on the station's receipt printer, and opens the main form; this form closes when
 * that one closes.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCashierIn : System.Windows.Forms.Form
    {
        /// <summary>
        /// EmployeeID, EmployeeName and CurrentEmployee are set by the caller. CurrentEmployee must
        /// be assigned before the form loads, because Load reads Level_AbleToOpenDrawer from it
        /// without a null check.
        /// </summary>
        public int EmployeeID { get; set; }
        /// <summary>
        /// Shown in the right-hand title label when the form loads.
        /// </summary>
        public string EmployeeName { get; set; }
        public Employee CurrentEmployee { get; set; }
        /// <summary>
        /// The cashier record that both receipts read from: in and out dates, cashier names, and
        /// per-denomination counts. Its InDate also bounds the open-order check that runs before
        /// cashier out.
        /// </summary>
        Cashier cashier = new Cashier();
        /// <summary>
        /// Mode flag set once in Load: 1 means cashier in and 2 means cashier out. With any other
        /// value both mode branches in Load and btnOK_Click are skipped, and confirming saves
        /// nothing.
        /// </summary>
        int InOrOut = 0;
        /// <summary>
        /// Target box for the on-screen keypad. While it is null, Number_Clicked returns at once
        /// and keypad presses have no effect.
        /// </summary>
        TextBox _recentTextBox = null;

        decimal pReportDate;
        decimal pGrossSalesAmount;
        decimal pGrossSalesTip;
        decimal pGrossSalesTotal;
        decimal pTaxAmount;
        decimal pTaxTip;
        decimal pTaxTotal;
        decimal pGiftCardAmount;
        decimal pGiftCardTip;
        decimal pGiftCardTotal;
        decimal pNetSalesAmount;
        decimal pNetSalesTip;
        decimal pNetSalesTotal;
        decimal pCashPayAmount;
        decimal pCashPayTip;
        decimal pCashPayTotal;
        decimal pCCardPayAmount;
        decimal pCCardPayTip;
        decimal pCCardPayTotal;
        decimal pCheckPayAmount;
        decimal pCheckPayTip;
        decimal pCheckPayTotal;
        decimal pTotalPayAmount;
        decimal pTotalPayTip;
        decimal pTotalPayTotal;
        decimal pDiscountTotal;
        decimal pRefundCashTotal;
        decimal pTipTotal;
        decimal pTakeoutCharge;
        decimal pDeliveryFee;
        decimal pPayoutTotal;
        DateTime dtFrom;
        DateTime dtTo;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlMainTop;
        private Label lTitleLeft;
        private Label lTitleRight;
        private TableLayoutPanel tlMainMiddle;
        private TableLayoutPanel tlIn;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBox t100;
        private Label label11;
        private Label label13;
        private Label label15;
        private Label label12;
        private Label label14;
        private TextBox t1;
        private TextBox t5;
        /// <summary>
        /// Label suffixes are in cents, with C marking the coin. The receipts print l100C beside
        /// the $1.00 coin count, l100 beside the $1 bill count, and l10000 beside the $100 count.
        /// </summary>
        private Label l500;
        private Label l200;
        private Label l100;
        private Label l100C;
        private Label l50;
        private Label l25;
        private Label l10;
        private Label l5;
        private TextBox t10;
        private TextBox t25;
        private TextBox t50;
        private TextBox t100C;
        private TextBox t200;
        private TextBox t500;
        private TextBox t1000;
        private TextBox t2000;
        private TextBox t5000;
        private TextBox t10000;
        private Label l1;
        private Label l1000;
        private Label l2000;
        private Label l5000;
        private Label l10000;
        private TableLayoutPanel tlOut;
        /// <summary>
        /// Card and check totals for cashier out. Like tTotal, they take keypad digits in
        /// cash-register style instead of through simulated keystrokes.
        /// </summary>
        private TextBox toCard;
        /// <summary>
        /// Counted end-cash text. btnOK_Click compares it with the exact string "0.00" to decide
        /// whether cashier out is cancelled without a prompt.
        /// </summary>
        private Label loTotal;
        private Label label57;
        /// <summary>
        /// Out-side counterparts of the in-side amount labels, with the same cent-based suffixes.
        /// printReport prints them beside the Out counts.
        /// </summary>
        private Label lo500;
        private Label lo200;
        private Label lo100;
        private Label lo100C;
        private Label lo50;
        private Label lo25;
        private Label lo10;
        private Label lo5;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private TextBox to1;
        private TextBox to5;
        private TextBox to10;
        private TextBox to25;
        private TextBox to50;
        private TextBox to100C;
        private TextBox to100;
        private TextBox to200;
        private TextBox to500;
        private TextBox to1000;
        private TextBox to2000;
        private TextBox to5000;
        private TextBox to10000;
        private Label lo1;
        private Label lo1000;
        private Label lo2000;
        private Label lo5000;
        private Label lo10000;
        private Label loCheck;
        private Label loCreditcard;
        private Label label61;
        private Label label62;
        private TextBox toCheck;
        private Label label55;
        /// <summary>
        /// Starting cash total text. Both receipts print it as "Starting Cash Total" exactly as it
        /// is displayed.
        /// </summary>
        private Label lTotal;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton bEnter;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton bClear;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b7;
        private TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private TableLayoutPanel tlSales;
        private Label label18;
        private Label label17;
        private Label label10;
        private Label lblCashPay;
        private Label lblCardPay;
        private Label label16;
        private Label lblCheckPay;
        private Label label20;
        private Label lblDifference;
        /// <summary>
        /// Manual starting total. Load may prefill it with the store's default amount, and it is
        /// disabled when the store requires counting coins and bills.
        /// </summary>
        private TextBox tTotal;
        private DevExpress.XtraEditors.SimpleButton btnCreditTip;
        private Label label19;
        private Label lblExpectedCash;
        private Label lblPayout;
        private Label label21;
        private Label lblCardPayTip;
        private Label lblCashPayTip;
        private Label label23;
        private Label label22;
        private Label lblCardTotal;
        private Label lblCashTotal;
        private Label label25;
        private Label label24;
        private Label lblDateOut;
        private Label lblDateIn;
        private Label lManual;
        private Label label26;
        private TextBox tTotalOut;
        private DevExpress.XtraEditors.SimpleButton btnOpenDrawer;

        /// <summary>
        /// Keypad handler: the pressed button's caption is the digit. Amount boxes are shifted in
        /// place, while all other boxes get a simulated keystroke.
        /// </summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            // No box has been chosen yet, or the previous keystroke cleared the choice, so the
            // press is ignored.
            if (this._recentTextBox == null)
            {
                return;
            }

            string num = ((DevExpress.XtraEditors.SimpleButton)sender).Text;
            // These three boxes hold money amounts. Digits enter from the right, as on a cash
            // register, instead of being typed at the caret.
            if (this._recentTextBox.Name == "tTotal" || this._recentTextBox.Name == "toCard" || this._recentTextBox.Name == "toCheck")
            {
                // Example: text "1.23" with the digit 4 gives d = 12.30, formatted as "12.30".
                // Dropping the last character gives "12.3", and appending the digit gives "12.34".
                decimal d = Convert.ToDecimal(this._recentTextBox.Text.ToString()) * 10;

                string t = string.Format("{0:0.00}", d);
                // The multiply by ten leaves a trailing zero in the second decimal place. Removing
                // it frees that place for the new digit, so the result always keeps two decimals.
                t = t.Remove(t.Length - 1, 1);
                t = t.Insert(t.Length, num);

                this._recentTextBox.Text = t;
            }
            else
            {
                // The box must have focus first, because SendKeys delivers the key to the focused
                // control. Braces make SendKeys treat the caption as one literal key.
                this._recentTextBox.Select();
                System.Windows.Forms.SendKeys.Send("{" + num + "}");
                // After one keystroke the target is cleared, so further presses do nothing until
                // _recentTextBox is set again.
                this._recentTextBox = null;
            }

            return;
        }

        public frmCashierIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the form up for the chosen mode. It then applies settings that apply to both modes
        /// and may open the cash drawer.
        /// </summary>
        private void frmCashierIn_Load(object sender, EventArgs e)
        {
            // In mobile operation the credit-tip button is hidden in both modes.
            if (StationSetting.OperationType == "Mobile Mode")
            {
                btnCreditTip.Visible = false;
            }
            // checkInOutMixEmployee decides the mode. Everything below branches on its result, and
            // btnOK_Click reads the same value later.
            InOrOut= checkInOutMixEmployee();
            if (InOrOut == 1)
            {
                lTitleLeft.Text = "Cashier In (Station #" + StationSetting.StationNo + ")";
                btnCreditTip.Enabled = false;
                disableOut();
                t1.Focus();

                // Sales labels are zeroed and right-padded to width 10, so the cashier-in screen
                // shows no payment figures.
                lblCashPay.Text = "$0.00".PadLeft(10);
                lblCardPay.Text = "$0.00".PadLeft(10);
                lblCheckPay.Text = "$0.00".PadLeft(10);
                lblDifference.Text = "$0.00".PadLeft(10);
                lblPayout.Text = "$0.00".PadLeft(10);
                // The default start amount applies only when the store enables it and the stored
                // text is not empty.
                if(Store.EnableDefaultCashierInAmt == "1" && Store.DefaultCashierInAmout != "")
                {
                    try
                    {
                        // Formatting with the invariant culture always gives a dot and two
                        // decimals, matching the "0.00" layout the keypad code expects. A value
                        // that cannot be converted makes the exception leave Load.
                        decimal tempB = Convert.ToDecimal(Store.DefaultCashierInAmout);
                        tTotal.Text = tempB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    } catch(Exception)
                    {
                        throw;
                    }
                }
            }
            else if (InOrOut == 2)
            {
                // When the store blocks cashier out with orders still open, the open orders for
                // this station since the cashier's InDate are counted first.
                if(Store.PreventCashierkOut == "1")
                {
                    int openOrders = Util.existOpenOrders(StationSetting.StationNo, this.cashier.InDate, -1);
                    if (openOrders > 0)
                    {
                        frmMessageOKSmall frm = new frmMessageOKSmall();
                        // The message uses the singular wording for exactly one open order and the
                        // plural wording otherwise.
                        if (openOrders == 1)
                            frm.Message = "You have 1 opened order. Please close the order.";
                        else
                            frm.Message = "You have " + openOrders + " opened orders. Please close all orders.";
                        frm.ShowDialog();
                        // PerformClick runs the cancel handler synchronously and then returns. The
                        // rest of Load, including the title, payment lookup and drawer opening,
                        // still runs afterwards.
                        btnCancel.PerformClick();
                    }
                }
                lTitleLeft.Text = "Cashier Out (Station #" + StationSetting.StationNo + ")";
                disableIn();
                to1.Focus();
                // getTodaysPayment is called before calculateDifference, so the difference is
                // computed after the payment step has run.
                getTodaysPayment();
                calculateDifference();
            }

            lTitleRight.Text = EmployeeName;
            // Requiring coins and bills disables both manual total boxes, so amounts can only come
            // from the per-denomination boxes.
            if(Store.RequireCoinsBills == "1")
            {
                tTotal.Enabled = false;
                tTotalOut.Enabled = false;
            }

            // The drawer opens only if the employee may open it and the receipt printer setting
            // names a printer. The device is opened, kicked, and closed again in that order.
            if (CurrentEmployee.Level_AbleToOpenDrawer
                && Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                UsbCashDrawer usb = new UsbCashDrawer(StationSetting.ReceiptPrinter);
                usb.OpenDevice();
                usb.OpenCashDrawer();
                usb.CloseDevice();
            }
        }
        /// <summary>
        /// Confirms the count. In cashier out with a counted total of exactly "0.00", it cancels
        /// instead of saving.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The comparison is on the label text. A zero shown in any other format, such as with
            // a currency sign, would not match and would go on to the save prompt.
            if(this.InOrOut == 2 && this.loTotal.Text == "0.00")
            {
                this.btnCancel.PerformClick();
                return;
            }
            frmMessageYesNoSmall frm = new frmMessageYesNoSmall();
            frm.Message = "Do you want to save money count?";

            // Answering No leaves the form open with the current counts, so nothing is saved or
            // printed.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if(InOrOut == 1)
                {
                    // Cashier in saves first, and its receipt prints only when the store enables
                    // it.
                    saveInData();
                    if (Store.EnableCashierInReport == "1")
                    {
                        printInReport();
                    }
                } else if (InOrOut == 2)
                {
                    // Cashier out always prints, and it does so after saveOutData, so printReport
                    // reads the cashier record after that save has run.
                    saveOutData();
                    printReport();
                }
                frmMainNew frmC = new frmMainNew();
                // This form is hidden rather than closed, and it closes only when the new main
                // form closes, so its fields stay alive until then.
                frmC.Closed += (s, args) => this.Close();
                frmC.Show();
                this.Hide();
            }

            return;
        }

        /// <summary>
        /// Builds the cashier-out receipt as one ESC/POS string and sends it to the receipt
        /// printer. ESCph codes switch alignment and emphasis between sections.
        /// </summary>
        private void printReport()
        {
            // Any failure while building or printing is shown in a message box and swallowed, so
            // btnOK_Click still goes on to the main form.
            try
            {
                string printerService = StationSetting.ReceiptPrinter;
                string print_text = "";

                // Header lines: the title, the station number, and the in and out times with the
                // cashier names taken from the cashier record.
                print_text = ESCph.escCenter + ESCph.escEmpOn + "Cashier Out \n\n";
                print_text = print_text + ESCph.escLeft + "Station #" + StationSetting.StationNo + "\n";
                print_text = print_text + "In  : " + this.cashier.InDate.ToShortDateString() + " " + this.cashier.InDate.ToShortTimeString() + "   : " + this.cashier.InCashierName + "\n";
                print_text = print_text + "Out : " + this.cashier.OutDate.ToShortDateString() + " " + this.cashier.OutDate.ToShortTimeString() + "   : " + this.cashier.OutCashierName + "\n";

                print_text = print_text + "Begin Amount :\n";

                print_text += ESCph.escRight;

                // Only denominations with a nonzero count are printed. Each line has the face
                // value, the count padded to 5, and the amount label's text padded to 9. Example:
                // with 3 quarters, the line is "  $0.25 : ", then the count, then the l25 text.
                if(cashier.In1C != 0)
                {
                    print_text = print_text + "  $0.01 : " + cashier.In1C.ToString().PadLeft(5) + l1.Text.PadLeft(9) + "\n";
                }
                if ( cashier.In5C != 0)
                {
                    print_text = print_text + "  $0.05 : " + cashier.In5C.ToString().PadLeft(5) + l5.Text.PadLeft(9) + "\n";
                }
                if ( cashier.In10C != 0)
                {
                    print_text = print_text + "  $0.10 : " + cashier.In10C.ToString().PadLeft(5) + l10.Text.PadLeft(9) + "\n";
                }
                if( cashier.In25C != 0)
                {
                    print_text = print_text + "  $0.25 : " + cashier.In25C.ToString().PadLeft(5) + l25.Text.PadLeft(9) + "\n";
                }
                if ( cashier.In50C != 0)
                {
                    print_text = print_text + "  $0.50 : " + cashier.In50C.ToString().PadLeft(5) + l50.Text.PadLeft(9) + "\n";
                }
                if ( cashier.In100C != 0)
                {
                    print_text = print_text + "  $1.00 : " + cashier.In100C.ToString().PadLeft(5) + l100C.Text.PadLeft(9) + "\n";
                }
                // From here the counts are bills: In1D pairs with l100, since label suffixes are
                // in cents.
                if(cashier.In1D != 0)
                {
                    print_text = print_text + "     $1 : " + cashier.In1D.ToString().PadLeft(5) + l100.Text.PadLeft(9) + "\n";
                }
                if (cashier.In2D != 0)
                {
                    print_text = print_text + "     $2 : " + cashier.In2D.ToString().PadLeft(5) + l200.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5D != 0)
                {
                    print_text = print_text + "     $5 : " + cashier.In5D.ToString().PadLeft(5) + l500.Text.PadLeft(9) + "\n";
                }
                if( cashier.In10D != 0)
                {
                    print_text = print_text + "     $10 : " + cashier.In10D.ToString().PadLeft(5) + l1000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In20D != 0)
                {
                    print_text = print_text + "     $20 : " + cashier.In20D.ToString().PadLeft(5) + l2000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50D != 0)
                {
                    print_text = print_text + "     $50 : " + cashier.In50D.ToString().PadLeft(5) + l5000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100D != 0)
                {
                    print_text = print_text + "     $100 : " + cashier.In100D.ToString().PadLeft(5) + l10000.Text.PadLeft(9) + "\n";
                }
                // The manual total is printed with the current culture's currency format, padded
                // to 14 characters, and only if it is nonzero.
                if (cashier.InManualTotal != 0)
                {
                    print_text = print_text + "   Manual : " + cashier.InManualTotal.ToString("C").PadLeft(14) + "\n";
                }

                print_text = print_text + ESCph.escCenter + "------------------------------------------\n";

                // Totals are copied from the on-screen labels, not recomputed, so the receipt
                // shows exactly what the form displays when printing starts.
                print_text = print_text + ESCph.escRight + "Starting Cash Total : " + lTotal.Text.PadLeft(10) + "\n\n";

                print_text = print_text + ESCph.escLeft + "End Amount :\n";

                print_text += ESCph.escRight;

                // The end count repeats the begin-count layout, using the Out counts and the lo
                // labels.
                if (cashier.Out1C != 0)
                {
                    print_text = print_text + "  $0.01 : " + cashier.Out1C.ToString().PadLeft(5) + lo1.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out5C != 0)
                {
                    print_text = print_text + "  $0.05 : " + cashier.Out5C.ToString().PadLeft(5) + lo5.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out10C != 0)
                {
                    print_text = print_text + "  $0.10 : " + cashier.Out10C.ToString().PadLeft(5) + lo10.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out25C != 0)
                {
                    print_text = print_text + "  $0.25 : " + cashier.Out25C.ToString().PadLeft(5) + lo25.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out50C != 0)
                {
                    print_text = print_text + "  $0.50 : " + cashier.Out50C.ToString().PadLeft(5) + lo50.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out100C != 0)
                {
                    print_text = print_text + "  $1.00 : " + cashier.Out100C.ToString().PadLeft(5) + lo100C.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out1D != 0)
                {
                    print_text = print_text + "     $1 : " + cashier.Out1D.ToString().PadLeft(5) + lo100.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out2D != 0)
                {
                    print_text = print_text + "     $2 : " + cashier.Out2D.ToString().PadLeft(5) + lo200.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out5D != 0)
                {
                    print_text = print_text + "     $5 : " + cashier.Out5D.ToString().PadLeft(5) + lo500.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out10D != 0)
                {
                    print_text = print_text + "     $10 : " + cashier.Out10D.ToString().PadLeft(5) + lo1000.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out20D != 0)
                {
                    print_text = print_text + "     $20 : " + cashier.Out20D.ToString().PadLeft(5) + lo2000.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out50D != 0)
                {
                    print_text = print_text + "     $50 : " + cashier.Out50D.ToString().PadLeft(5) + lo5000.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out100D != 0)
                {
                    print_text = print_text + "     $100 : " + cashier.Out100D.ToString().PadLeft(5) + lo10000.Text.PadLeft(9) + "\n";
                }
                if (cashier.OutManualTotal != 0)
                {
                    print_text = print_text + "   Manual : " + cashier.OutManualTotal.ToString("C").PadLeft(14) + "\n";
                }

                print_text = print_text + ESCph.escCenter + "------------------------------------------\n";

                // Counted cash, card and check totals come from the out-side labels.
                print_text = print_text + ESCph.escRight + "Counted End Cash Total  : " + loTotal.Text.PadLeft(10) + "\n";
                print_text = print_text + "End Card Total  : " + loCreditcard.Text.PadLeft(10) + "\n";
                print_text = print_text + "End Check Total : " + loCheck.Text.PadLeft(10) + "\n\n";

                // Sales lines come from the payment labels filled during cashier out. For cashier
                // in, Load sets several of these to "$0.00".
                print_text = print_text + "Actual Sales Cash        : " + lblCashPay.Text.PadLeft(10) + "\n";
                print_text = print_text + "Actual Sales Cash Tip    : " + lblCashPayTip.Text.PadLeft(10) + "\n";
                print_text = print_text + "Actual Sales Cash Total  : " + lblCashTotal.Text.PadLeft(10) + "\n";
                print_text = print_text + "Actual Sales Card        : " + lblCardPay.Text.PadLeft(10) + "\n";
                print_text = print_text + "Actual Sales Card Tip    : " + lblCardPayTip.Text.PadLeft(10) + "\n";
                print_text = print_text + "Actual Sales Card Total  : " + lblCardTotal.Text.PadLeft(10) + "\n";
                print_text = print_text + "Actual Sales Check Total : " + lblCheckPay.Text.PadLeft(10) + "\n";

                print_text = print_text + ESCph.escCenter + "------------------------------------------\n\n";
                // Expected cash, difference and payout are copied from their labels as displayed.
                print_text = print_text + ESCph.escRight + "Expected Cash Amount : " + lblExpectedCash.Text.PadLeft(10) + "\n";
                print_text = print_text + "Total Cash Difference : " + lblDifference.Text.PadLeft(10) + "\n";

                print_text = print_text + "Cash PayOut : " + lblPayout.Text.PadLeft(10) + "\n";

                // Blank lines feed the paper past the cutter before the partial cut.
                print_text += "\n\n\n";

                ESCph.PrintString(printerService, print_text);
                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Builds the cashier-in receipt with the same header and begin-amount layout as
        /// printReport. It stops after the starting cash total.
        /// </summary>
        private void printInReport()
        {
            // As in printReport, print errors are shown and swallowed, so saving and navigation
            // still continue.
            try
            {
                string printerService = StationSetting.ReceiptPrinter;
                string print_text = "";

                print_text = ESCph.escCenter + ESCph.escEmpOn + "Cashier In \n\n";
                print_text = print_text + ESCph.escLeft + "Station #" + StationSetting.StationNo + "\n";
                // Only the in time and in cashier name are printed, because cashier in has no out
                // side yet.
                print_text = print_text + "In  : " + this.cashier.InDate.ToShortDateString() + " " + this.cashier.InDate.ToShortTimeString() + "   : " + this.cashier.InCashierName + "\n";

                print_text = print_text + "Begin Amount :\n";

                print_text += ESCph.escRight;

                // Nonzero counts only, each printed with its in-side amount label. The layout is
                // identical to the begin section of the cashier-out receipt.
                if (cashier.In1C != 0)
                {
                    print_text = print_text + "  $0.01 : " + cashier.In1C.ToString().PadLeft(5) + l1.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5C != 0)
                {
                    print_text = print_text + "  $0.05 : " + cashier.In5C.ToString().PadLeft(5) + l5.Text.PadLeft(9) + "\n";
                }
                if (cashier.In10C != 0)
                {
                    print_text = print_text + "  $0.10 : " + cashier.In10C.ToString().PadLeft(5) + l10.Text.PadLeft(9) + "\n";
                }
                if (cashier.In25C != 0)
                {
                    print_text = print_text + "  $0.25 : " + cashier.In25C.ToString().PadLeft(5) + l25.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50C != 0)
                {
                    print_text = print_text + "  $0.50 : " + cashier.In50C.ToString().PadLeft(5) + l50.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100C != 0)
                {
                    print_text = print_text + "  $1.00 : " + cashier.In100C.ToString().PadLeft(5) + l100C.Text.PadLeft(9) + "\n";
                }
                if (cashier.In1D != 0)
                {
                    print_text = print_text + "     $1 : " + cashier.In1D.ToString().PadLeft(5) + l100.Text.PadLeft(9) + "\n";
                }
                if (cashier.In2D != 0)
                {
                    print_text = print_text + "     $2 : " + cashier.In2D.ToString().PadLeft(5) + l200.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5D != 0)
                {
                    print_text = print_text + "     $5 : " + cashier.In5D.ToString().PadLeft(5) + l500.Text.PadLeft(9) + "\n";
                }
                if (cashier.In10D != 0)
                {
                    print_text = print_text + "     $10 : " + cashier.In10D.ToString().PadLeft(5) + l1000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In20D != 0)
                {
                    print_text = print_text + "     $20 : " + cashier.In20D.ToString().PadLeft(5) + l2000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50D != 0)
                {
                    print_text = print_text + "     $50 : " + cashier.In50D.ToString().PadLeft(5) + l5000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100D != 0)
                {
                    print_text = print_text + "     $100 : " + cashier.In100D.ToString().PadLeft(5) + l10000.Text.PadLeft(9) + "\n";
                }
                // The manual start total uses the current culture's currency format and appears
                // only when nonzero.
                if (cashier.InManualTotal != 0)
                {
                    print_text = print_text + "   Manual : " + cashier.InManualTotal.ToString("C").PadLeft(14) + "\n";
                }

                print_text = print_text + ESCph.escCenter + "------------------------------------------\n";

                // The starting total is copied from lTotal as displayed, followed by blank lines
                // to feed the paper before the cut.
                print_text = print_text + ESCph.escRight + "Starting Cash Total : " + lTotal.Text.PadLeft(10) + "\n\n";
                print_text += "\n\n\n";

                ESCph.PrintString(printerService, print_text);
                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
