/*
 * Lets a cashier view and record the cash drawer count for a station at the start and end of a
 * shift. On load it fills the station list from recent active Cashier rows, takes the screen mode
 * from checkInOutMixEmployee, fills the screen and then locks every count box. Digits entered
 * through the on-screen keypad (Number_Clicked) feed saveInData, which inserts a new open Cashier
 * row. printReport and printInReport turn the record held in the cashier field, together with the
 * amounts shown in the form's labels, into receipt text for the station's receipt printer. An open
 * shift is marked by an out date in the year 2000, which saveInData writes and printReport tests
 * for.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmCashierInOut : Form
    {
        /// <summary>
        /// Set once during Load from the result of checkInOutMixEmployee.
        /// </summary>
        private int InOrOut;

        /// <summary>
        /// saveInData writes this as InEmployeeID, so the caller must set it before the row is
        /// saved.
        /// </summary>
        public int EmployeeID { get; set; }
        /// <summary>
        /// Copied into the right-hand title label during Load, so it must be set before the form is
        /// shown.
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// Load resets this to today, so any value the caller sets before showing the form is
        /// replaced.
        /// </summary>
        public DateTime SelectedDateTime { get; set; }

        public frmCashierInOut()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Box that keypad digits go to. While it is null, Number_Clicked ignores presses. For
        /// plain count boxes it is cleared after each digit, so the box has to be chosen again
        /// before the next press.
        /// </summary>
        private TextBox _recentTextBox = null;

        //------------------------ Report ------------------
        private decimal pReportDate = 0;
        /// <summary>
        /// Each sales or payment line below keeps an amount, a tip and a total, and every figure
        /// starts at zero.
        /// </summary>
        private decimal pGrossSalesAmount = decimal.Zero;
        private decimal pGrossSalesTip = decimal.Zero;
        private decimal pGrossSalesTotal = decimal.Zero;
        private decimal pTaxAmount = decimal.Zero;
        private decimal pTaxTip = decimal.Zero;
        private decimal pTaxTotal = decimal.Zero;
        private decimal pGiftCardAmount = decimal.Zero;
        private decimal pGiftCardTip = decimal.Zero;
        private decimal pGiftCardTotal = decimal.Zero;
        private decimal pNetSalesAmount = decimal.Zero;
        private decimal pNetSalesTip = decimal.Zero;
        private decimal pNetSalesTotal = decimal.Zero;

        private decimal pCashPayAmount = decimal.Zero;
        private decimal pCashPayTip = decimal.Zero;
        private decimal pCashPayTotal = decimal.Zero;

        private decimal pCCardPayAmount = decimal.Zero;
        private decimal pCCardPayTip = decimal.Zero;
        private decimal pCCardPayTotal = decimal.Zero;

        private decimal pCheckPayAmount = decimal.Zero;
        private decimal pCheckPayTip = decimal.Zero;
        private decimal pCheckPayTotal = decimal.Zero;

        private decimal pTotalPayAmount = decimal.Zero;
        private decimal pTotalPayTip = decimal.Zero;
        private decimal pTotalPayTotal = decimal.Zero;

        private decimal pDiscountTotal = decimal.Zero;

        private decimal pRefundCashTotal = decimal.Zero;

        private decimal pTipTotal = decimal.Zero;
        private decimal pTakeoutCharge = decimal.Zero;
        private decimal pDeliveryFee = decimal.Zero;
        private decimal pPayoutTotal = decimal.Zero;
        private DateTime dtFrom;
        private DateTime dtTo;
        //------------------------ Report ------------------
        private bool bInitScreen = true;

        /// <summary>
        /// Record that both print methods read counts and dates from. The local variable of the
        /// same name in saveInData hides this field, so saving a new row does not change what gets
        /// printed.
        /// </summary>
        private Cashier cashier = new Cashier();

        private void frmCashierIn_Load(object sender, EventArgs e)
        {
            // Stays true while the station list is filled, because selecting an item in the combo
            // box raises its change event during that step.
            bInitScreen = true;
            // Overwrites any date passed in by the caller, so the screen always opens on today.
            SelectedDateTime = DateTime.Today;

            // The station list is filled before the mode and data are loaded, so a station is
            // already selected when fillData runs.
            loadStationNoToComboBox();
            bInitScreen = false;

            InOrOut = checkInOutMixEmployee();

            // fillData runs while the count boxes are still enabled; they are locked only after it
            // returns.
            fillData();
            
            lTitleRight.Text = EmployeeName;
            // Every start-count box (t…), end-count box (to…), manual total, card box and check
            // box is disabled here. None of them accept typing or keypad input until something
            // enables them again.
            t1.Enabled =false;                    
            t5.Enabled = false;           
            t10.Enabled = false;           
            t25.Enabled = false;           
            t50.Enabled = false;          
            t100C.Enabled = false;           
            t100.Enabled =false;          
            t200.Enabled =false ;           
            t500.Enabled =false;           
            t1000.Enabled =false;           
            t2000.Enabled = false;           
            t5000.Enabled = false;           
            t10000.Enabled = false;           
            tTotal.Enabled = false;            
            to1.Enabled = false;                      
            to5.Enabled = false;         
            to10.Enabled = false;           
            to25.Enabled = false;           
            to50.Enabled = false;            
            to100C.Enabled =false;           
            to100.Enabled = false;            
            to200.Enabled = false;            
            to500.Enabled =false;            
            to1000.Enabled = false;            
            to2000.Enabled =false;            
            to5000.Enabled = false;            
            to10000.Enabled = false;            
            toCard.Enabled =false;           
            toCheck.Enabled = false;
        }

        private void loadStationNoToComboBox()
        {
            try
            {

                // Clearing first keeps a second call from adding the same stations twice.
                cbStationNo.Items.Clear();
                SqlServerDB db = new SqlServerDB();

                // The cutoff date is concatenated as text in the sortable ("s") format, which the
                // server reads the same way in any culture.
                string strCmd = "Select Distinct StationNo From Cashier Where Active = 'True' and InDate >= '" + DateTime.Now.AddYears(-1).ToString("s") + "'";

                System.Data.DataSet dsCashier = db.GetDataSet(strCmd);

                // With no matching rows, the list falls back to this machine's own station number,
                // so it is never empty and index 0 always exists.
                if (dsCashier.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsCashier.Tables[0].Rows.Count; i++)
                    {
                        // Each entry is prefixed with five spaces for display, so code that reads
                        // the selected station number must trim the text.
                        cbStationNo.Items.Add("     " + Convert.ToString(dsCashier.Tables[0].Rows[i]["StationNo"]));
                    }
                }
                else
                {
                    cbStationNo.Items.Add("     " + StationSetting.StationNo);
                }

                // Selecting index 0 raises the combo box's change event while bInitScreen is still
                // true.
                cbStationNo.SelectedIndex = 0;

                // With a single station there is nothing to choose between, so the init flag is
                // cleared here; Load clears it again right after this returns in every case.
                if (cbStationNo.Items.Count == 1)
                {
                    bInitScreen = false;
                }
            }

            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown, and the list keeps
                // whatever items were added before the failure.
                MessageBox.Show(ex.ToString());
            }
        }


        private void Number_Clicked(System.Object sender, System.EventArgs e)
        {
            if (_recentTextBox == null)
            {
                return;
            }

            // The caption of the pressed keypad button is taken as the digit to enter.
            string number = ((DevExpress.XtraEditors.SimpleButton)sender).Text;

            // The money boxes (manual total, card, check) fill from the right like a till. Each
            // digit shifts the value one place left and lands in the last cent position.
            if (_recentTextBox.Name == "tTotal" || _recentTextBox.Name == "toCard" || _recentTextBox.Name == "toCheck")
            {
                // The box must already hold a number: Convert.ToDecimal throws a FormatException
                // on empty text, and this handler has no catch.
                decimal oldValue = Convert.ToDecimal(_recentTextBox.Text.ToString());

                decimal newValue = decimal.Zero;
                // Example: with "12.34" in the box and 5 pressed, the value becomes 123.40, which
                // is formatted as "123.40".
                newValue = oldValue * 10;

                string s = string.Format("{0:0.00}", newValue);

                // Both s.Length references use the six-character "123.40". Removing the last
                // character gives "123.4", and inserting at index 5 appends the digit, giving
                // "123.45". Starting from "0.00", pressing 7 and then 8 gives "0.07" and then
                // "0.78".
                s = s.Remove(s.Length - 1, 1).Insert(s.Length - 1, number);

                _recentTextBox.Text = s;
            }
            else
            {
                // Count boxes receive the digit as a keystroke, so the box takes focus first and
                // the keystroke lands at its caret.
                _recentTextBox.Select();

                // Braces make SendKeys send the caption as a literal key rather than treat it as a
                // special-key code.
                SendKeys.Send("{" + number + "}");

                // Clearing the target means the next digit is ignored until a box is chosen again,
                // so each selection accepts one digit.
                _recentTextBox = null;

            }

        }


        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        private void printReport()
        {
            try
            {
                // The text is built as one string with ESCph control codes for alignment and
                // emphasis, then sent to the printer in a single call.
                string printerName = StationSetting.ReceiptPrinter;
                string text = "";

                text = ESCph.escCenter + ESCph.escEmpOn + "Cashier Out \n\n";
                text += ESCph.escLeft + "Station #" + StationSetting.StationNo + "\n";

                // The In line shows the drawer's opening date, time and cashier name from the
                // cashier field.
                text += "In  : " + cashier.InDate.ToShortDateString() + " " + cashier.InDate.ToShortTimeString() +
                        "   : " + cashier.InCashierName + "\n";

                // An out date in the year 2000 is the placeholder saveInData writes for a shift
                // that has not closed, so the Out line is printed blank.
                if (cashier.OutDate.Year == 2000)
                {
                    text += "Out : " + "\n\n";
                }
                else
                {
                    text += "Out : " + cashier.OutDate.ToShortDateString() +
                            " " + cashier.OutDate.ToShortTimeString() + "   : " + cashier.OutCashierName + "\n";
                }

                text += "Begin Amount :" + "\n";
                text += ESCph.escRight;

                // A denomination line is printed only when its count is non-zero. Its amount
                // column comes from the matching on-screen label, so those labels must already
                // show the same record.
                if (cashier.In1C != 0)
                {
                    // Column layout: the count is padded to width 5 and the label's amount text to
                    // width 9, which keeps the figures right-aligned under each other.
                    text += "  $0.01 : " + cashier.In1C.ToString().PadLeft(5) + l1.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5C != 0)
                {
                    text += "  $0.05 : " + cashier.In5C.ToString().PadLeft(5) + l5.Text.PadLeft(9) + "\n";
                }
                if (cashier.In10C != 0)
                {
                    text += "  $0.10 : " + cashier.In10C.ToString().PadLeft(5) + l10.Text.PadLeft(9) + "\n";
                }
                if (cashier.In25C != 0)
                {
                    text += "  $0.25 : " + cashier.In25C.ToString().PadLeft(5) + l25.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50C != 0)
                {
                    text += "  $0.50 : " + cashier.In50C.ToString().PadLeft(5) + l50.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100C != 0)
                {
                    text += "  $1.00 : " + cashier.In100C.ToString().PadLeft(5) + l100C.Text.PadLeft(9) + "\n";
                }
                if (cashier.In1D != 0)
                {
                    // The $1.00 coin line uses the l100C label and the $1 bill line uses l100;
                    // both labels are named by their value in cents.
                    text += "     $1 : " + cashier.In1D.ToString().PadLeft(5) + l100.Text.PadLeft(9) + "\n";
                }
                if (cashier.In2D != 0)
                {
                    text += "     $2 : " + cashier.In2D.ToString().PadLeft(5) + l200.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5D != 0)
                {
                    text += "     $5 : " + cashier.In5D.ToString().PadLeft(5) + l500.Text.PadLeft(9) + "\n";
                }
                if (cashier.In10D != 0)
                {
                    text += "     $10 : " + cashier.In10D.ToString().PadLeft(5) + l1000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In20D != 0)
                {
                    text += "     $20 : " + cashier.In20D.ToString().PadLeft(5) + l2000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50D != 0)
                {
                    text += "     $50 : " + cashier.In50D.ToString().PadLeft(5) + l5000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100D != 0)
                {
                    text += "     $100 : " + cashier.In100D.ToString().PadLeft(5) + l10000.Text.PadLeft(9) + "\n";
                }

                // A manual total is printed as currency only when one was entered, and is padded
                // wider than the counted lines.
                if (cashier.InManualTotal != decimal.Zero)
                {
                    text += "   Manual : " + cashier.InManualTotal.ToString("C").PadLeft(14) + "\n";

                }

                text += ESCph.escCenter + "------------------------------------------\n";

                // The starting total is copied from lTotal rather than calculated from the counts
                // here.
                text += ESCph.escRight + "Starting Cash Total : " + lTotal.Text.PadLeft(10) + "\n\n";

                text += ESCph.escLeft + "End Amount :" + "\n";
                text += ESCph.escRight;

                // End counts follow the same skip-zero and column rules as the begin counts, using
                // the lo… labels.
                if (cashier.Out1C != 0)
                {
                    text += "  $0.01 : " + cashier.Out1C.ToString().PadLeft(5) + lo1.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out5C != 0)
                {
                    text += "  $0.05 : " + cashier.Out5C.ToString().PadLeft(5) + lo5.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out10C != 0)
                {
                    text += "  $0.10 : " + cashier.Out10C.ToString().PadLeft(5) + lo10.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out25C != 0)
                {
                    text += "  $0.25 : " + cashier.Out25C.ToString().PadLeft(5) + lo25.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out50C != 0)
                {
                    text += "  $0.50 : " + cashier.Out50C.ToString().PadLeft(5) + lo50.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out100C != 0)
                {
                    text += "  $1.00 : " + cashier.Out100C.ToString().PadLeft(5) + lo100C.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out1D != 0)
                {
                    text += "     $1 : " + cashier.Out1D.ToString().PadLeft(5) + lo100.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out2D != 0)
                {
                    text += "     $2 : " + cashier.Out2D.ToString().PadLeft(5) + lo200.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out5D != 0)
                {
                    text += "     $5 : " + cashier.Out5D.ToString().PadLeft(5) + lo500.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out10D != 0)
                {
                    text += "     $10 : " + cashier.Out10D.ToString().PadLeft(5) + lo1000.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out20D != 0)
                {
                    text += "     $20 : " + cashier.Out20D.ToString().PadLeft(5) + lo2000.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out50D != 0)
                {
                    text += "     $50 : " + cashier.Out50D.ToString().PadLeft(5) + lo5000.Text.PadLeft(9) + "\n";
                }
                if (cashier.Out100D != 0)
                {
                    text += "     $100 : " + cashier.Out100D.ToString().PadLeft(5) + lo10000.Text.PadLeft(9) + "\n";
                }

                if (cashier.OutManualTotal != decimal.Zero)
                {
                    text += "   Manual : " + cashier.OutManualTotal.ToString("C").PadLeft(14) + "\n";
                }

                text += ESCph.escCenter + "------------------------------------------\n";
                // End cash, card and check totals are taken directly from the form's labels.
                text += ESCph.escRight + "Counted End Cash Total  : " + loTotal.Text.PadLeft(10) + "\n";
                text += "End Card Total  : " + loCreditcard.Text.PadLeft(10) + "\n";
                text += "End Check Total : " + loCheck.Text.PadLeft(10) + "\n\n";

                // Sales figures are taken from labels already on screen, so the receipt matches
                // whatever the form currently shows.
                text += "Actual Sales Cash        : " + lblCashPay.Text.PadLeft(10) + "\n";
                text += "Actual Sales Cash Tip    : " + lblCashPayTip.Text.PadLeft(10) + "\n";
                text += "Actual Sales Cash Total  : " + lblCashTotal.Text.PadLeft(10) + "\n";

                text += "Actual Sales Card        : " + lblCardPay.Text.PadLeft(10) + "\n";
                text += "Actual Sales Card Tip    : " + lblCardPayTip.Text.PadLeft(10) + "\n";
                text += "Actual Sales Card Total  : " + lblCardTotal.Text.PadLeft(10) + "\n";

                text += "Actual Sales Check Total : " + lblCheckPay.Text.PadLeft(10) + "\n";
                text += ESCph.escCenter + "------------------------------------------\n\n";

                // The expected cash, difference and payout figures are copied as shown; nothing is
                // recalculated in this method.
                text += ESCph.escRight + "Expected Cash Amount " + lblExpectedCash.Text.PadLeft(10) + "\n";
                text += "Total Cash Difference : " + lblDifference.Text.PadLeft(10) + "\n";
                text += "Cash PayOut : " + lblPayout.Text.PadLeft(10) + "\n";

                // The trailing blank lines come before the cut, after all the report text.
                text += "\n\n\n";

                // The text goes to the configured receipt printer, and the partial cut is sent to
                // that same printer.
                ESCph.PrintString(printerName, text);

                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }

            catch (Exception ex)
            {
                // Only the message is shown. Any text not yet sent is dropped, and the form stays
                // open.
                MessageBox.Show(ex.Message);
            }
        }

        private void printInReport()
        {
            try
            {
                string printerName = StationSetting.ReceiptPrinter;
                string text = "";

                // Prints only the opening half of the report: the header, the In line and the
                // begin counts, with the same skip-zero and column rules as printReport.
                text = ESCph.escCenter + ESCph.escEmpOn + "Cashier In \n\n";
                text += ESCph.escLeft + "Station #" + StationSetting.StationNo + "\n";

                // The extra newline takes the place of the Out line, which this receipt does not
                // include.
                text += "In  : " + cashier.InDate.ToShortDateString() + " " + cashier.InDate.ToShortTimeString() +
                        "   : " + cashier.InCashierName + "\n\n";

                text += "Begin Amount :" + "\n";
                text += ESCph.escRight;

                if (cashier.In1C != 0)
                {
                    text += "  $0.01 : " + cashier.In1C.ToString().PadLeft(5) + l1.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5C != 0)
                {
                    text += "  $0.05 : " + cashier.In5C.ToString().PadLeft(5) + l5.Text.PadLeft(9) + "\n";
                }
                if (cashier.In10C != 0)
                {
                    text += "  $0.10 : " + cashier.In10C.ToString().PadLeft(5) + l10.Text.PadLeft(9) + "\n";
                }
                if (cashier.In25C != 0)
                {
                    text += "  $0.25 : " + cashier.In25C.ToString().PadLeft(5) + l25.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50C != 0)
                {
                    text += "  $0.50 : " + cashier.In50C.ToString().PadLeft(5) + l50.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100C != 0)
                {
                    text += "  $1.00 : " + cashier.In100C.ToString().PadLeft(5) + l100C.Text.PadLeft(9) + "\n";
                }
                if (cashier.In1D != 0)
                {
                    text += "     $1 : " + cashier.In1D.ToString().PadLeft(5) + l100.Text.PadLeft(9) + "\n";
                }
                if (cashier.In2D != 0)
                {
                    text += "     $2 : " + cashier.In2D.ToString().PadLeft(5) + l200.Text.PadLeft(9) + "\n";
                }
                if (cashier.In5D != 0)
                {
                    text += "     $5 : " + cashier.In5D.ToString().PadLeft(5) + l500.Text.PadLeft(9) + "\n";
                }
                if (cashier.In10D != 0)
                {
                    text += "     $10 : " + cashier.In10D.ToString().PadLeft(5) + l1000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In20D != 0)
                {
                    text += "     $20 : " + cashier.In20D.ToString().PadLeft(5) + l2000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In50D != 0)
                {
                    text += "     $50 : " + cashier.In50D.ToString().PadLeft(5) + l5000.Text.PadLeft(9) + "\n";
                }
                if (cashier.In100D != 0)
                {
                    text += "     $100 : " + cashier.In100D.ToString().PadLeft(5) + l10000.Text.PadLeft(9) + "\n";
                }

                if (cashier.InManualTotal != decimal.Zero)
                {
                    text += "   Manual : " + cashier.InManualTotal.ToString("C").PadLeft(14) + "\n";

                }

                text += ESCph.escCenter + "------------------------------------------\n";

                text += ESCph.escRight + "Starting Cash Total : " + lTotal.Text.PadLeft(10) + "\n\n";

                // The closing blank lines are printed ahead of the partial cut, as in printReport.
                text += "\n\n\n";

                ESCph.PrintString(printerName, text);

                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void saveInData()
        {
            try
            {
                // The new row always uses drawer 1. It is marked open with an out date of
                // 2000-01-01 and out employee -1, and every end count and end total is zero. An
                // empty count box is stored as 0; otherwise the text is parsed as a 16-bit
                // integer, so non-numeric text or a count above 32767 throws. The catch below then
                // shows the message and nothing is inserted. InAmount is parsed from lTotal's text
                // with "$" removed.
                Cashier cashier = new Cashier
                {
                    StoreID = Convert.ToInt32(Store.StoreID),
                    StationNo = Convert.ToInt16(StationSetting.StationNo),
                    DrawerID = 1,
                    InDate = DateTime.Now,
                    InEmployeeID = EmployeeID,
                    OutDate = new DateTime(2000, 1, 1),
                    OutEmployeeID = -1,

                    //Start Cash
                    In1C = (t1.Text == "" ? 0 : Convert.ToInt16(t1.Text)),
                    In5C = (t5.Text == "" ? 0 : Convert.ToInt16(t5.Text)),
                    In10C = (t10.Text == "" ? 0 : Convert.ToInt16(t10.Text)),
                    In25C = (t25.Text == "" ? 0 : Convert.ToInt16(t25.Text)),
                    In50C = (t50.Text == "" ? 0 : Convert.ToInt16(t50.Text)),
                    In100C = (t100C.Text == "" ? 0 : Convert.ToInt16(t100C.Text)),
                    In1D = (t100.Text == "" ? 0 : Convert.ToInt16(t100.Text)),
                    In2D = (t200.Text == "" ? 0 : Convert.ToInt16(t200.Text)),
                    In5D = (t500.Text == "" ? 0 : Convert.ToInt16(t500.Text)),
                    In10D = (t1000.Text == "" ? 0 : Convert.ToInt16(t1000.Text)),
                    In20D = (t2000.Text == "" ? 0 : Convert.ToInt16(t2000.Text)),
                    In50D = (t5000.Text == "" ? 0 : Convert.ToInt16(t5000.Text)),
                    In100D = (t10000.Text == "" ? 0 : Convert.ToInt16(t10000.Text)),

                    Out1C = 0,
                    Out5C = 0,
                    Out10C = 0,
                    Out25C = 0,
                    Out50C = 0,
                    Out100C = 0,
                    Out1D = 0,
                    Out2D = 0,
                    Out5D = 0,
                    Out10D = 0,
                    Out20D = 0,
                    Out50D = 0,
                    Out100D = 0,
                    InManualTotal = (tTotal.Text == "" ? decimal.Zero : Convert.ToDecimal(tTotal.Text)),

                    // Total of Starting Cash Amount
                    InAmount = Convert.ToDecimal(lTotal.Text.Replace("$", "")),
                    OutCheck = decimal.Zero,
                    OutCreditCard = decimal.Zero,
                    OutAmount = decimal.Zero,
                    DifferAmount = decimal.Zero,
                    Active = true,

                    

                };

                // The row is inserted with its values placed directly in the SQL text. Active is
                // written as the string 'True', which is the form the station query in
                // loadStationNoToComboBox filters on.
                string strCmd3 = @"Insert into Cashier
                                ( StoreID ,StationNo ,DrawerID, InDate, InEmployeeID, OutDate, OutEmployeeID, 
                                 In1C, In5C, In10C, In25C, In50C, In100C, In1D, In2D, In5D, In10D, In20D, 
                                 In50D, In100D, InManualTotal, 
                                 Out1C, Out5C, Out10C, Out25C, Out50C, Out100C, Out1D, Out2D, Out5D, Out10D, Out20D, Out50D, Out100D,
                                 OutCheck, OutCreditCard, InAmount, OutAmount , DifferAmount, Active) 
                                Values ( " + cashier.StoreID + "," + cashier.StationNo + "," + cashier.DrawerID +
                                  ",'" + cashier.InDate + "'," + cashier.InEmployeeID + ",'" + cashier.OutDate + "',"
                                  + cashier.OutEmployeeID + "," + cashier.In1C + "," + cashier.In5C + "," + cashier.In10C + ","
                                  + cashier.In25C + "," + cashier.In50C + "," + cashier.In100C + "," + cashier.In1D + "," + cashier.In2D + "," + cashier.In5D + "," + cashier.In10D + "," + cashier.In20D + "," + cashier.In50D + ","
                                  + cashier.In100D + "," + cashier.InManualTotal + "," + cashier.Out1C + "," + cashier.Out5C + "," + cashier.Out10C + "," +
                                  cashier.Out25C + "," + cashier.Out50C + "," + cashier.Out100C + "," + cashier.Out1D + "," + cashier.Out2D + "," +
                                  cashier.Out5D + "," + cashier.Out10D + "," + cashier.Out20D + "," + cashier.Out50D + "," + cashier.Out100D +
                                  "," + cashier.OutCheck + "," + cashier.OutCreditCard + "," + cashier.InAmount + "," + cashier.OutAmount + "," +
                                  cashier.DifferAmount + ", '" + cashier.Active.ToString() + "' )";

                SqlServerDB db = new SqlServerDB();
                // The insert runs only when DbConnect returns true. If it returns false, nothing
                // is inserted and no message is shown.
                if (db.DbConnect())
                {
                    db.DbOpen();

                    // insert
                    if (!db.DbCommand(strCmd3))
                    {
                        // A failed insert shows the database's error text, and the form carries on
                        // without retrying.
                        MessageBox.Show(db.ErrorMessage);
                    }
                }

                // DbClose is called whether or not the connection succeeded, but it is skipped if
                // an exception is thrown before this point.
                db.DbClose();
            }
            catch (Exception ex)
            {
                // Parse errors from the count boxes end up here, before any database call is made.
                MessageBox.Show(ex.Message);
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlMainTop;
        private System.Windows.Forms.Label lTitleLeft;
        private System.Windows.Forms.Label lTitleRight;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlIn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Count boxes are named by denomination in cents: t100 holds $1 bills and t100C holds
        /// $1.00 coins, as the mapping in saveInData shows; the to… boxes follow the same scheme
        /// for end counts.
        /// </summary>
        private System.Windows.Forms.TextBox t100;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Start-count boxes, read by saveInData into the In… fields.
        /// </summary>
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t5;
        private System.Windows.Forms.Label l500;
        private System.Windows.Forms.Label l200;
        private System.Windows.Forms.Label l100;
        private System.Windows.Forms.Label l100C;
        private System.Windows.Forms.Label l50;
        private System.Windows.Forms.Label l25;
        private System.Windows.Forms.Label l10;
        private System.Windows.Forms.Label l5;
        private System.Windows.Forms.TextBox t10;
        private System.Windows.Forms.TextBox t25;
        private System.Windows.Forms.TextBox t50;
        private System.Windows.Forms.TextBox t100C;
        private System.Windows.Forms.TextBox t200;
        private System.Windows.Forms.TextBox t500;
        private System.Windows.Forms.TextBox t1000;
        private System.Windows.Forms.TextBox t2000;
        private System.Windows.Forms.TextBox t5000;
        private System.Windows.Forms.TextBox t10000;
        private System.Windows.Forms.Label l1;
        private System.Windows.Forms.Label l1000;
        private System.Windows.Forms.Label l2000;
        private System.Windows.Forms.Label l5000;
        private System.Windows.Forms.Label l10000;
        private System.Windows.Forms.TableLayoutPanel tlOut;
        /// <summary>
        /// Card and check boxes take money input through the right-filling keypad path in
        /// Number_Clicked.
        /// </summary>
        private System.Windows.Forms.TextBox toCard;
        private System.Windows.Forms.Label loTotal;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lo500;
        private System.Windows.Forms.Label lo200;
        private System.Windows.Forms.Label lo100;
        private System.Windows.Forms.Label lo100C;
        private System.Windows.Forms.Label lo50;
        private System.Windows.Forms.Label lo25;
        private System.Windows.Forms.Label lo10;
        private System.Windows.Forms.Label lo5;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox to1;
        private System.Windows.Forms.TextBox to5;
        private System.Windows.Forms.TextBox to10;
        private System.Windows.Forms.TextBox to25;
        private System.Windows.Forms.TextBox to50;
        private System.Windows.Forms.TextBox to100C;
        private System.Windows.Forms.TextBox to100;
        private System.Windows.Forms.TextBox to200;
        private System.Windows.Forms.TextBox to500;
        private System.Windows.Forms.TextBox to1000;
        private System.Windows.Forms.TextBox to2000;
        private System.Windows.Forms.TextBox to5000;
        private System.Windows.Forms.TextBox to10000;
        private System.Windows.Forms.Label lo1;
        private System.Windows.Forms.Label lo1000;
        private System.Windows.Forms.Label lo2000;
        private System.Windows.Forms.Label lo5000;
        private System.Windows.Forms.Label lo10000;
        private System.Windows.Forms.Label loCheck;
        private System.Windows.Forms.Label loCreditcard;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox toCheck;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Starting cash total, printed on both receipts and parsed by saveInData as InAmount once
        /// "$" is removed.
        /// </summary>
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnReprint;
        private System.Windows.Forms.TableLayoutPanel tlSales;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblCashPay;
        private System.Windows.Forms.Label lblCardPay;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblCheckPay;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblDifference;
        /// <summary>
        /// Manual start total; it also uses the right-filling keypad path, and saveInData stores it
        /// as InManualTotal (0 when empty).
        /// </summary>
        private System.Windows.Forms.TextBox tTotal;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblExpectedCash;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Filled by loadStationNoToComboBox with station numbers that each carry five leading
        /// spaces.
        /// </summary>
        private System.Windows.Forms.ComboBox cbStationNo;
        private DevExpress.XtraScheduler.DateNavigator dnDate;
        private System.Windows.Forms.Label lblPayout;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblCashTotal;
        private System.Windows.Forms.Label lblCashPayTip;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblCardTotal;
        private System.Windows.Forms.Label lblCardPayTip;
        private System.Windows.Forms.Label lblDateIn;
        private System.Windows.Forms.Label lblDateOut;
        private DevExpress.XtraEditors.SimpleButton btnRemoveStation;
        private System.Windows.Forms.Label lManualIn;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lManualOut;
        private System.Windows.Forms.Label label28;

    }
}
