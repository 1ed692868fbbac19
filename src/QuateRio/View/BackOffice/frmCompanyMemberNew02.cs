/*
 * Back-office screen for employee ID card members. It lists the members with each one's latest
 * remaining amount, the selected member's orders from the last two years, and the line items of a
 * selected order. Selection flows from a member row through customer_Click and
 * showCustomerHistory, then from an order row through gvOrderHistoryClicked,
 * showSelectedInvoiceToHistoryGrid, showVirtualInvoice and calculateTotal; the chosen member,
 * invoice and item list are kept in fields between these steps. Members can be found by typed
 * name, CSN or EmpID, or by a card read from a smart card reader. They can also be added, edited,
 * soft-deleted and copied to a cloud MySQL table on a background thread. An RF void reverses a
 * paid order and records a matching meal card transaction.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Twilio;
using Twilio.Exceptions;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using HidGlobal.OK.SampleCodes.Utilities;
using HidGlobal.OK.Readers;
using DevExpress.XtraGrid.Views.Base;
using GS.SCard;
using HidGlobal.OK.Readers.Components;
using HidGlobal.OK.Readers.AViatoR.Components;

namespace QuateRio.View.BackOffice
{
    public partial class frmCompanyMemberNew02 : Form
    {

        /// <summary>
        /// Display copy of Global.pos.companyMemberList, deep-cloned so the LastName marker and
        /// Balance text set here never reach the global list; searches, the grid and the cloud sync
        /// all read from it.
        /// </summary>
        List<CompanyMember> companyMemberList;
        /// <summary>
        /// Clone of the member last picked in the member grid. It is read by btnRFVoid_Click and
        /// checkMealCardBalance, so it must belong to the member whose order history is on screen.
        /// </summary>
        CompanyMember currentCompanyMember;

        /// <summary>
        /// Invoice last focused in the order grid. showSelectedInvoiceToHistoryGrid and
        /// calculateTotal read it, so it has to be assigned before either runs.
        /// </summary>
        Invoice invoice;
        /// <summary>
        /// Every item of the selected invoice, void ones included. The grid only shows a filtered
        /// copy, but calculateTotal loops over this full list.
        /// </summary>
        BindingList<InvoiceItem> invoiceItemList;
        /// <summary>
        /// Discount state taken from the selected invoice: the type is "%" for a rate, "$" for a
        /// fixed amount, and the amount is the matching rate or sum.
        /// </summary>
        decimal PageInvoiceDiscountHowMuch = 0;
        decimal PageInvoiceDiscountTotalAmount = 0;
        string PageInvoiceDiscountType = "";
        /// <summary>
        /// Tax and subtotal of the items flagged RefundThisTime, summed by calculateTotal and reset
        /// to zero on each call.
        /// </summary>
        decimal DueTax;
        decimal DueSubtotal;

        /// <summary>
        /// Matches setProgressLabel so that the background sync thread can marshal label updates
        /// onto the UI thread through Control.Invoke.
        /// </summary>
        private delegate void ProgressCallback(string parProgressLabel);

        /// <summary>
        /// Names of the first two smart card readers found by readReadersName; both stay empty when
        /// there are none or more than two.
        /// </summary>
        String readerName1 = "";
        String readerName2 = "";

        /// <summary>
        /// Copied from invoice.TaxExemptButtonIndex on each calculateTotal; -1 until an invoice has
        /// been totalled.
        /// </summary>
        int PageInvoiceTaxExemptButtonIndex = -1;

        public frmCompanyMemberNew02()
        {
            InitializeComponent();
        }

        private void frmCustomer2_Load(object sender, EventArgs e)
        {
            try
            {
                // The empty list is replaced by a deep clone at once, so edits to the displayed
                // rows do not alter Global.pos.companyMemberList.
                companyMemberList = new List<CompanyMember>();
                companyMemberList = Util.DeepClone(Global.pos.companyMemberList);

                foreach (CompanyMember data in companyMemberList)
                {
                    // Members whose BitExt2 is false get " ** " appended to LastName in this
                    // display copy only.
                    if (!data.BitExt2)
                    {
                        data.LastName = data.LastName + " ** ";
                    }
                }

                #region Balance Get

                // Sum of every RemainAmount row returned by the query, including rows whose
                // SOption1 matches no member in the list.
                decimal totalBalance = 0;

                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    // For each SOption1 the subquery picks its latest TrDate, so each returned row
                    // is the most recent transaction for one card number; several rows come back
                    // for one number only when they share that latest TrDate.
                    SqlDataAdapter adapter = new SqlDataAdapter(@"SELECT RemainAmount, SOption1, TrDate FROM CompanyMemberTrans a
                                    WHERE TrDate = ( SELECT MAX( TrDate )  FROM CompanyMemberTrans b 
                                                                           WHERE a.SOption1 = b.SOption1 )"
, conn);

                    adapter.SelectCommand.CommandType = CommandType.Text;

                    DataSet ds = new DataSet();
                    adapter.Fill(ds);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // SOption1 holds the card number and is matched against CSN. With
                            // duplicate CSNs only the last matching member gets the balance, and a
                            // later row for the same number overwrites an earlier one.
                            CompanyMember data = companyMemberList.LastOrDefault(x => x.CSN == Convert.ToString(dr["SOption1"]));

                            if (data != null)
                            {
                                // Formatted with the current culture's currency format, e.g. 12.5
                                // becomes "$12.50" under en-US; members with no transaction row
                                // keep whatever Balance the clone carried.
                                data.Balance = Convert.ToDecimal(dr["RemainAmount"]).ToString("C");
                                
                            }

                            totalBalance = totalBalance + Convert.ToDecimal(dr["RemainAmount"]);
                            
                        }
                    }
                }
                #endregion

                gcCompanyMember.DataSource = companyMemberList;
                lblTotal.Text = companyMemberList.Count().ToString();
                // Example: two rows with 12.50 and 7.25 give "RF Balance Total : $19.75".
                lblRFTotal.Text = "RF Balance Total : " + totalBalance.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fills readerName1 and readerName2 from the PC/SC reader list, taking the first one or
        /// two names; any other count clears both. If an exception is thrown before the
        /// assignments, the previous names stay.
        /// </summary>
        private void readReadersName()
        {
            WinSCard pcsccardTest = new WinSCard();

            try
            {
                pcsccardTest.Disconnect();
                pcsccardTest.EstablishContext();
                pcsccardTest.ListReaders();

                if (pcsccardTest.ReaderNames.Count() == 1)
                {
                    readerName1 = pcsccardTest.ReaderNames[0];
                    readerName2 = ""; ;
                }
                else if (pcsccardTest.ReaderNames.Count() == 2)
                {
                    readerName1 = pcsccardTest.ReaderNames[0];
                    readerName2 = pcsccardTest.ReaderNames[1];
                }
                else
                {
                    readerName1 = "";
                    readerName2 = "";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the invoices tied to a card number, from two years ago up to tomorrow with dates
        /// passed as MM/dd/yy strings, and binds them newest first by OrderDate.
        /// </summary>
        private void showCustomerHistory(string parCSN)
        {
            try
            {
                List<Invoice> invoiceList = new List<Invoice>();
                Invoice invoice = new Invoice();

                invoice.GetCustomerInvoicesInfo(invoiceList, "", 1, DateTime.Now.AddYears(-2).ToString("MM/dd/yy"), DateTime.Now.AddDays(1).ToString("MM/dd/yy"), -99, parCSN);

                // On an empty result only the order grid is cleared, and the method returns before
                // the item grid is touched.
                if (invoiceList.Count == 0)
                {
                    gcOrderHistory.DataSource = null;
                    return;
                }
                gcOrderHistory.DataSource = invoiceList.OrderByDescending(x => x.OrderDate);
                gvOrderHistory.ClearSelection();
                // The item grid is emptied because no order is selected in the freshly bound order
                // list.
                gcSalesHistory.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// The back office form is shown and this one only hidden; closing the back office later
        /// closes this hidden form through the Closed handler.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            frmBackOffice backOffice = new frmBackOffice();
            backOffice.Closed += (s, args) => this.Close();
            backOffice.Show();
            this.Hide();
        }

        private void gvCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                customer_Click();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void customer_Click()
        {
            try
            {
                // Reset before the focus check, so with no focused row the field holds an empty
                // member rather than the one picked before.
                currentCompanyMember = new CompanyMember();
                if (gvCompanyMember.FocusedRowHandle < 0) return;
                CompanyMember companyMember = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);
                // A deep clone is kept so that checkMealCardBalance can change MealCardBalance
                // without altering the grid row.
                currentCompanyMember = Util.DeepClone(companyMember);
                showCustomerHistory(companyMember.CSN);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gvOrderHistory_Click(object sender, EventArgs e)
        {
            gvOrderHistoryClicked();
        }

        /// <summary>
        /// Stores the focused order in the invoice field first, because
        /// showSelectedInvoiceToHistoryGrid and calculateTotal both read that field.
        /// </summary>
        private void gvOrderHistoryClicked()
        {
            try
            {
                if (gvOrderHistory.FocusedRowHandle < 0) return;
                invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                showSelectedInvoiceToHistoryGrid(invoice.OrderID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void showSelectedInvoiceToHistoryGrid(Guid parOrderID)
        {
            try
            {
                List<InvoiceItem> InvoiceItemList = new List<InvoiceItem>();
                InvoiceItem orderDetailCs = new InvoiceItem();
                // The OrderID Guid is passed as its string form; the items are filled into
                // InvoiceItemList, which is then wrapped in a BindingList and kept in
                // invoiceItemList.
                orderDetailCs.GetEditInvoiceItemsInfo(InvoiceItemList, parOrderID.ToString(), null);

                invoiceItemList = new BindingList<InvoiceItem>(InvoiceItemList);

                // A percentage rate takes precedence over a fixed amount. When both are zero,
                // neither field is assigned here and both keep the values of an earlier call.
                if (invoice.DiscRate > 0)
                {
                    PageInvoiceDiscountType = "%";
                    PageInvoiceDiscountHowMuch = invoice.DiscRate;
                }
                else if (invoice.DiscRateAmt > 0)
                {
                    PageInvoiceDiscountType = "$";
                    PageInvoiceDiscountHowMuch = invoice.DiscRateAmt;
                }

                showVirtualInvoice(invoiceItemList);
                calculateTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem)
        {
            try
            {
                // Void items are dropped and the rest are ordered by GuestNo, e.g. guests 2,1,2
                // show as 1,2,2; the result is a new list, so the grid never holds invoiceItemList
                // itself.
                BindingList<InvoiceItem> invoiceItem = new BindingList<InvoiceItem>(parInvoiceItem.Where(x => !x.IsVoid).OrderBy(x => x.GuestNo).ToList());

                // Setting DataSource to null first makes the grid rebind even when the new list is
                // equal to the old one.
                gcSalesHistory.DataSource = null;
                gcSalesHistory.DataSource = invoiceItem;

                gvOrderHistory.ClearSelection();

                gridView3.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Totals the selected invoice's items. Normal items add to the page sums; items with
        /// RefundThisTime subtract from them and also add their tax and subtotal to DueTax and
        /// DueSubtotal. The call throws into its own catch if invoice is null.
        /// </summary>
        private void calculateTotal()
        {
            decimal PageDiscountTotal = 0;
            decimal PageSubtotal = 0;
            decimal PageTax1Total = 0;
            decimal PageTax2Total = 0;
            decimal PageTax3Total = 0;
            decimal PageTaxTotal = 0;
            decimal PageBalance_ = 0;
            decimal PageUpchargenTotal = 0;
            decimal pageTaxExempt = 0;

            DueTax = 0;
            DueSubtotal = 0;

            try
            {
                string DiscountType = PageInvoiceDiscountType;
                decimal DiscountAmont = PageInvoiceDiscountHowMuch;

                PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
                PageInvoiceDiscountTotalAmount = 0;

                // Every item is counted, void ones included, since this loops over invoiceItemList
                // and not over the filtered grid copy.
                foreach (InvoiceItem orderDetail in invoiceItemList)
                {
                    if (!orderDetail.RefundThisTime)
                    {
                        PageDiscountTotal = PageDiscountTotal + (orderDetail.Discount * orderDetail.Quantity);
                        PageSubtotal = PageSubtotal + (orderDetail.Price * orderDetail.Quantity);
                        PageBalance_ = PageBalance_ + orderDetail.Balance;
                        PageUpchargenTotal = PageUpchargenTotal + (orderDetail.Upcharge * orderDetail.Quantity);
                        // Writes the line subtotal back onto the item. Example: Price 5.00,
                        // Upcharge 1.00, Discount 0.50, Quantity 2 gives (5 + 1 - 0.5) * 2 =
                        // 11.00.
                        orderDetail.Subtotal = (orderDetail.Price + orderDetail.Upcharge - orderDetail.Discount) * orderDetail.Quantity;
                        PageTax1Total = PageTax1Total + orderDetail.Tax1;
                        PageTax2Total = PageTax2Total + orderDetail.Tax2;
                        PageTax3Total = PageTax3Total + orderDetail.Tax3;
                        PageTaxTotal = PageTaxTotal + orderDetail.Tax;
                        pageTaxExempt = pageTaxExempt + orderDetail.TaxExempt;

                    }
                    else
                    {
                        PageDiscountTotal = PageDiscountTotal - (orderDetail.Discount * orderDetail.Quantity);
                        PageSubtotal = PageSubtotal - (orderDetail.Price * orderDetail.Quantity);
                        PageBalance_ = PageBalance_ - orderDetail.Balance;
                        PageUpchargenTotal = PageUpchargenTotal - (orderDetail.Upcharge * orderDetail.Quantity);
                        orderDetail.Subtotal = (orderDetail.Price + orderDetail.Upcharge - orderDetail.Discount) * orderDetail.Quantity;
                        PageTax1Total = PageTax1Total - orderDetail.Tax1;
                        PageTax2Total = PageTax2Total - orderDetail.Tax2;
                        PageTax3Total = PageTax3Total - orderDetail.Tax3;
                        PageTaxTotal = PageTaxTotal - orderDetail.Tax;
                        pageTaxExempt = pageTaxExempt - orderDetail.TaxExempt;
                        // Refunded lines are tracked separately as the amount owed back: an item
                        // with Tax 0.80 and Subtotal 11.00 adds those to DueTax and DueSubtotal
                        // while subtracting them from the page totals.
                        DueTax = DueTax + orderDetail.Tax;
                        DueSubtotal = DueSubtotal + orderDetail.Subtotal;
                    }
                }

                // Example: subtotal 20.00, upcharge 2.00, discount 1.00 gives 21.00.
                decimal PageBillTotalAmount = PageSubtotal + PageUpchargenTotal - PageDiscountTotal;

                // Rounds to cents with halves going away from zero, so 1.125 becomes 1.13 and
                // -1.125 becomes -1.13.
                PageTaxTotal = Math.Round(PageTaxTotal, 2, MidpointRounding.AwayFromZero);
                decimal PageTaxableSales = PageBillTotalAmount + PageTaxTotal;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Pages the member grid one screen up; btnDown_Click pages it down.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            gvCompanyMember.MovePrevPage();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            gvCompanyMember.MoveNextPage();
        }

        private void refreshCustomerList()
        {
            CompanyMember objCS = new CompanyMember();
            // Reloads the global member list from the database first, then re-clones and re-marks
            // it exactly as the form's Load handler does; lblTotal is left for the caller to
            // update.
            objCS.GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");

            companyMemberList = Util.DeepClone(Global.pos.companyMemberList);


            foreach (CompanyMember data in companyMemberList)
            {
                if (!data.BitExt2)
                {
                    data.LastName = data.LastName + " ** ";
                }
            }
            gcCompanyMember.DataSource = companyMemberList;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmCompanyMemberAdd02 frmCompanyMemberAdd = new frmCompanyMemberAdd02();
                frmCompanyMemberAdd.Kind = 0;
                // When the current search shows no rows, the search text is passed to the add form
                // as the CSN. After an unregistered card is read, for example, its 10-digit CSN is
                // prefilled.
                if (gvCompanyMember.RowCount == 0) frmCompanyMemberAdd.CSN_Number_FromParent = this.txtSearch.Text;
                 frmCompanyMemberAdd.ShowDialog();
                refreshCustomerList();
                // Clearing the box does not re-filter, because txtSearch_TextChanged returns at
                // once on empty text; the grid keeps the full list set by refreshCustomerList.
                txtSearch.Text = "";
                lblTotal.Text = companyMemberList.Count().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit requires exactly one selected row that is also focused. The row object from
                // the display list is passed as MemberInformation.
                if (gvCompanyMember.SelectedRowsCount != 1) return;
                if (gvCompanyMember.FocusedRowHandle < 0) return;

                CompanyMember companyMember = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);

                frmCompanyMemberAdd02 frmCompanyMemberAdd = new frmCompanyMemberAdd02
                {
                    MemberID = companyMember.ID,
                    MemberInformation = companyMember,
                    Kind = 1
                };

                frmCompanyMemberAdd.ShowDialog();

                refreshCustomerList();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The same single selection rule as Edit applies.
                if (gvCompanyMember.SelectedRowsCount != 1) return;
                if (gvCompanyMember.FocusedRowHandle < 0) return;

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                // Set the messagebox caption   
                args.Caption = "  Information";
                // Set the messagebox text.   
                args.Text = "*" + "          Do you want to delete an employee ?" + "         *" + "\n\n";

                // Add buttons to the buttons collection of the args - add yes and no buttons to the messagebox.   
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += Util.Args_Showing_YesNo;
                // Show the messagebox.   
                if (XtraMessageBox.Show(args) == DialogResult.Yes)
                {
                    CompanyMember companyMember = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);

                    // The member is not removed but saved with Active set to false. The list is
                    // then reloaded from the database and rebound without the " ** " marking that
                    // refreshCustomerList applies.
                    companyMember.Active = false;

                    companyMember.saveCompanyMemberToDB(1);

                    companyMember.GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");

                    companyMemberList = Util.DeepClone(Global.pos.companyMemberList);
                    gcCompanyMember.DataSource = companyMemberList;
                    lblTotal.Text = companyMemberList.Count().ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox tbox = (TextBox)sender;
                tbox.BackColor = Color.PaleGreen;

                frmKeyboard frmKeyboard = new frmKeyboard();
                // Centers the keyboard horizontally and places it 10 pixels above the bottom of
                // the primary working area. Example: Right 1920 and width 1000 give X 460; Bottom
                // 1040 and height 400 give Y 630.
                int formLocation_X = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Right - frmKeyboard.Size.Width) / 2;
                int formLocation_Y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom - frmKeyboard.Size.Height - 10;
                frmKeyboard.StartPosition = FormStartPosition.Manual;
                frmKeyboard.Location = new System.Drawing.Point(formLocation_X, formLocation_Y);
                frmKeyboard.TopMost = true;
                frmKeyboard.Owner = this;
                frmKeyboard.InputString = tbox.Text;

                // Text is only replaced when the keyboard returns OK; the assignment raises
                // TextChanged and so runs the search.
                if (frmKeyboard.ShowDialog() == DialogResult.OK) tbox.Text = frmKeyboard.InputString;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }

        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
              // Empty text is ignored, which lets other handlers clear the box without
              // re-filtering or clearing the grids.
              if (txtSearch.Text == "") return;
    
            gcCompanyMember.DataSource = null;
            gcOrderHistory.DataSource = null;
            gcSalesHistory.DataSource = null;

            searchCustomer();


            // Shows the history of whichever row the new result leaves focused, so a single match
            // displays its orders at once.
            customer_Click();
        }

        private void searchCustomer()
        {
            try
            {
                // \p{L} accepts letters of any script, so digits, spaces or punctuation send the
                // text to the CSN/EmpID branch.
                bool bln = Regex.IsMatch(txtSearch.Text.ToString(), @"^[\p{L}]+$"); //Check letters only


                // Three or more letters search by name. Example: "kim" matches any FullName
                // containing "KIM", while "ki" or "kim2" is compared with CSN and EmpID instead.
                if (txtSearch.Text.ToString().Length >= 3 & bln == true)
                {
                    List<CompanyMember> searchedCompanyMember = companyMemberList.FindAll(x => x.FullName.ToUpper().Contains(txtSearch.Text.ToString().ToUpper()));
                    gcCompanyMember.DataSource = searchedCompanyMember;
                }
                else
                {
                    // CSN must match exactly, case included; only when nothing matches is EmpID
                    // compared without regard to case.
                    List<CompanyMember> searchedCompanyMember = companyMemberList.FindAll(x => x.CSN == txtSearch.Text);
                    if (searchedCompanyMember.Count == 0) searchedCompanyMember = companyMemberList.FindAll(x => x.EmpID.ToUpper() == txtSearch.Text.ToUpper());
                    gcCompanyMember.DataSource = searchedCompanyMember;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the text triggers no search because of the early return in
            // txtSearch_TextChanged, so the full list is rebound here directly.
            txtSearch.Text = "";
            gcCompanyMember.DataSource = companyMemberList;
            gcOrderHistory.DataSource = null;
        }

        private void btnReadKeycard_Click(object sender, EventArgs e)
        {
            String readerName = "";

            WinSCard pcsccardTest = new WinSCard();

            try
            {
                pcsccardTest.EstablishContext();
                pcsccardTest.ListReaders();
                // With no reader listed, this index throws, the message is shown and readerName
                // stays empty, which leads to the "No reader found" popup below.
                readerName = pcsccardTest.ReaderNames[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                // The PC/SC context used only to list readers is disconnected and released whether
                // or not listing succeeded.
                pcsccardTest.Disconnect();
                pcsccardTest.ReleaseContext();
            }

            // Cleared before the read so that a later assignment always raises TextChanged, even
            // when the same CSN is read twice.
            txtSearch.Text = "";

            if (readerName == "")
            {
                Util.popupMessage("\n" + "*" + "                         No reader found                         " + "*" + "\n\n");
                return;
            }

            string CSN = "";
            SmartCardReader smtCardReader = new SmartCardReader(readerName);

            try
            {
                ReaderHelper.ConnectToReaderWithCard(smtCardReader);
                ReaderHelper.GetDataCommand(smtCardReader, "Get Data Command", GetDataCommand.Type.Default);

                // The first four bytes of the UID hex string are parsed, so UID_Output must hold
                // at least eight hex characters.
                int A10 = Convert.ToInt32(ReaderHelper.UID_Output.Substring(0, 2), 16);
                int A11 = Convert.ToInt32(ReaderHelper.UID_Output.Substring(2, 2), 16);
                int A12 = Convert.ToInt32(ReaderHelper.UID_Output.Substring(4, 2), 16);
                int A13 = Convert.ToInt32(ReaderHelper.UID_Output.Substring(6, 2), 16);

                // Bytes are paired into two 16-bit numbers, each padded to five digits. Example:
                // UID starting 0A1B2C3D gives q = 10 * 256 + 27 = 2587 and r = 44 * 256 + 61 =
                // 11325, so CSN = "0258711325"; the result is always 10 digits, since each half is
                // at most 65535.
                int q = (A10 * 256) + A11;
                int r = (A12 * 256) + A13;

                CSN = q.ToString().PadLeft(5, '0') + r.ToString().PadLeft(5, '0');

                SystemSounds.Beep.Play();
                // The lookup runs against the global list rather than the display copy.
                List<CompanyMember> listCompanyMember = Global.pos.companyMemberList.FindAll(x => x.CSN == CSN);

                // More than one member with this CSN only produces a popup and leaves the search
                // box empty.
                if (listCompanyMember.Count > 1)
                {
                    CompanyMember member = listCompanyMember[0];
                    Util.popupMessage("*" + "\n                    Already exists with same number                    " + "*" + "\n\n");
                }

                // Exactly one match puts its CSN in the box, which raises TextChanged and searches
                // by CSN, since the text is all digits.
                if (listCompanyMember.Count == 1) txtSearch.Text = listCompanyMember[0].CSN;
                if (listCompanyMember.Count == 0)
                {
                    // An unknown card still fills the box, so the search shows no rows and
                    // btnAdd_Click can then offer this CSN for a new member.
                    txtSearch.Text = CSN;
                    Util.popupMessage("*" + "\n                    Not registered ID Card." + "                    *" + "\n\n");
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The card is unpowered on disconnect, and only when a connection was actually
                // made.
                if (smtCardReader.IsConnected)
                {
                    smtCardReader.Disconnect(CardDisposition.Unpower);
                }
            }
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            // Sync runs only when a cloud store code is set and is not "-1". The work goes to a
            // separate thread so the form stays responsive.
            if (Store.CloudStoreCode != "" && Store.CloudStoreCode != "-1")
            {
                Thread thread = new Thread(DoWorkUpdateCloud);
                thread.Start();
            }
        }

        private void DoWorkUpdateCloud()
        {

            // Resets the shared MySqlDB instance before fetching it and pointing it at the cloud
            // database name, so this thread gets a fresh instance.
            MySqlDB.SetInstanceToNull();
            MySqlDB dbMysql = MySqlDB.Instance();
            dbMysql.DatabaseName = Global.CloudDBName;

            if (dbMysql.IsConnect())
            {
                try
                {
                    int i = 1;
                    MySqlDB dbMysqlDataBase = new MySqlDB();

                    string strLabel = "";

                    strLabel = "Delete Old Data";

                    // This runs off the UI thread, so label updates go through Invoke whenever the
                    // label reports that marshaling is needed.
                    if (lblTotal.InvokeRequired)
                    {
                        lblTotal.Invoke(new ProgressCallback(this.setProgressLabel),
                            new object[] { strLabel });
                    }
                    else
                    {
                        this.setProgressLabel(strLabel);
                    }


                    // All of this store's rows are deleted before the inserts, so the cloud table
                    // is replaced by the current display list rather than merged with it.
                    MySqlCommand cmdDeleteTable = new MySqlCommand("delete from CompanyMembers" + " where StoreCode = @StoreCode", dbMysql.Connection);
                    cmdDeleteTable.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmdDeleteTable.ExecuteNonQuery();

                    #region Copy Works for All data in tables
                    if (companyMemberList.Count > 0)
                    {
                        i = 0;

                        foreach (CompanyMember data in companyMemberList)
                        {
                            i++;
                            // Progress is shown as position over count, e.g. "3/120"; lblTotal
                            // keeps the last value, such as "120/120", once the loop ends.
                            strLabel = i + "/" + companyMemberList.Count.ToString();
                            if (lblTotal.InvokeRequired)
                            {
                                lblTotal.Invoke(new ProgressCallback(this.setProgressLabel),
                                    new object[] { strLabel });
                            }
                            else
                            {
                                this.setProgressLabel(strLabel);
                            }
                            MySqlCommand cmdInsertOneTable = new MySqlCommand("", dbMysql.Connection);
                            cmdInsertOneTable = new MySqlCommand("INSERT INTO CompanyMembers" +
                                        "        (  StoreCode, FirstName,  LastName,  EmpID,  CSN,  Company,   Department,   PhoneNo,  CreateDate,  Active,  SyncStatus, Memo1, DepartmentID, IntExt1, IntExt2 )" +
                                        " VALUES ( @StoreCode, @FirstName, @LastName, @EmpID, @CSN, @Company,  @Department,  @PhoneNo, @CreateDate, @Active, @SyncStatus, @Memo1, @DepartmentID, @IntExt1, @IntExt2 ) ", dbMysql.Connection);


                            cmdInsertOneTable.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            cmdInsertOneTable.Parameters.AddWithValue("@FirstName", data.FirstName);
                            // companyMemberList is the display copy, so the " ** " marker is
                            // taken off LastName before it is sent for members whose BitExt2 is false.
                            string lastName = data.LastName;
                            // Example: "Lee ** " has length 7, so Substring(0, 3) gives "Lee". The
                            // same stripped value is sent as both LastName and Memo1.
                            if (!data.BitExt2 && lastName != null && lastName.EndsWith(" ** ")) lastName = lastName.Substring(0, lastName.Length - 4);
                            cmdInsertOneTable.Parameters.AddWithValue("@LastName", lastName);
                            cmdInsertOneTable.Parameters.AddWithValue("@Memo1", lastName);
                            cmdInsertOneTable.Parameters.AddWithValue("@EmpID", data.EmpID);
                            cmdInsertOneTable.Parameters.AddWithValue("@CSN", data.CSN);
                            cmdInsertOneTable.Parameters.AddWithValue("@Company", data.Company);
                            cmdInsertOneTable.Parameters.AddWithValue("@Department", data.Department);
                            cmdInsertOneTable.Parameters.AddWithValue("@PhoneNo", data.PhoneNo1);
                            cmdInsertOneTable.Parameters.AddWithValue("@CreateDate", data.CreateDate);
                            cmdInsertOneTable.Parameters.AddWithValue("@DepartmentID", data.DepartmentID);
                            cmdInsertOneTable.Parameters.AddWithValue("@IntExt1", data.IntExt1);
                            cmdInsertOneTable.Parameters.AddWithValue("@IntExt2", data.IntExt2);
                            cmdInsertOneTable.Parameters.AddWithValue("@Active", data.Active);
                            // Each inserted row is marked with SyncStatus 1.
                            cmdInsertOneTable.Parameters.AddWithValue("@SyncStatus", 1);

                            cmdInsertOneTable.ExecuteNonQuery();

                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // The connection is closed in finally, whether or not any insert failed.
                    dbMysql.Close();
                }
            }

            // This message appears whether or not the connection opened, since it is outside the
            // IsConnect branch.
            Util.popupMessage("\n" + "*" + "                              Done." + "                               " + "*" + "\n\n");
        }

        /// <summary>
        /// Target of the ProgressCallback delegate; it must run on the UI thread because it sets
        /// lblTotal.Text.
        /// </summary>
        private void setProgressLabel(string parProgressLabel)
        {
            lblTotal.Text = parProgressLabel;
        }

        /// <summary>
        /// Opens the company dialog modally; the member grid is not refreshed afterwards.
        /// </summary>
        private void btnCompany_Click(object sender, EventArgs e)
        {
            frmCompanyAdd frmCompanyMemberAdd = new frmCompanyAdd();
            frmCompanyMemberAdd.ShowDialog();


        }

        /// <summary>
        /// Opens the member level dialog modally, with no refresh afterwards.
        /// </summary>
        private void btnBenefit_Click(object sender, EventArgs e)
        {
            frmCompanyMemberLevel frmCompanyMemberAdd = new frmCompanyMemberLevel();
            frmCompanyMemberAdd.ShowDialog();

        }

        private void btnRFHistory_Click(object sender, EventArgs e)
        {
            // Uses the same single selection rule as Edit. The grid row itself, not a clone, is
            // passed to the transaction dialog.
            if (gvCompanyMember.SelectedRowsCount != 1) return;
            if (gvCompanyMember.FocusedRowHandle < 0) return;

            CompanyMember companyMember = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);

            frmCompanyMemberRFTransactions frmRead = new frmCompanyMemberRFTransactions();
            frmRead.Member = companyMember;
            frmRead.ShowDialog();

        }

        private void btnRFVoid_Click(object sender, EventArgs e)
        {

            try
            {
                // Checks run in order: an order must be focused, it must have no card payment, and
                // its Status must be 2. Only then is the user asked to confirm.
                if (gvOrderHistory.FocusedRowHandle < 0) return;
                invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);

                if(invoice.PaidCard > 0)
                {
                    frmMessageOK frmMessageOK = new frmMessageOK();
                    frmMessageOK.Message = "Creditcard Transaction must be voided in the Credit card transacion.";
                    frmMessageOK.ShowDialog();
                    return;
                }

                //Check invoice status
                if (invoice.Status != 2)
                {
                    frmMessageOK frmMessageOK = new frmMessageOK();
                    frmMessageOK.Message = "You can not void this invoice.";
                    frmMessageOK.ShowDialog();
                    return;
                }

                //yes or No
                frmMessageYesNoSmall frm = new frmMessageYesNoSmall();
                frm.Message = "Do you want to VOID PAYMENT ?";
                frm.Title = "Void Payment";
                if (frm.ShowDialog() != DialogResult.Yes) return;

                decimal paidOriginAmount = 0;

                #region Go to Void

                // The focused row is read again after the dialogs; the changes below are made on
                // that row object and then saved.
                invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                invoice.Status = 99;
                // PaidOther2 is taken as the amount returned to the meal card, before the payment
                // fields are zeroed.
                paidOriginAmount = invoice.PaidOther2;

                invoice.PaidTender = 0; //cash paymen has to be added in the drawer - then we need ot check cashdrawer is enough For void
                invoice.PaidChange = 0;
                invoice.Payment = 0;
                invoice.Payment = 0;
                invoice.Memo3 = invoice.Memo3 + "VoidPayment ";
                invoice.VoidPaidDate = DateTime.Now;
                invoice.VoidPaidEmp = -1;
                invoice.VoidPaidReason = "RF Void Payment";

                invoice.saveInvoiceToDB((int)Enums.UpdateInsertMode.Update, false, false, -1, false);


                #region MealCard - Add Void for MealCard

                // Refreshes currentCompanyMember.MealCardBalance from the newest stored
                // transaction, so the new RemainAmount starts from the saved balance.
                checkMealCardBalance(currentCompanyMember.ID);

                CompanyMemberMealCardTr companyMemberMealCardTr = new CompanyMemberMealCardTr();
                companyMemberMealCardTr.Action = 99;
                companyMemberMealCardTr.Active = true;
                companyMemberMealCardTr.Comment = "";
                companyMemberMealCardTr.MemberID = currentCompanyMember.ID;
                companyMemberMealCardTr.EmpID = -1;
                companyMemberMealCardTr.SOption1 = currentCompanyMember.CSN;
                companyMemberMealCardTr.OrderID = invoice.OrderID;
                companyMemberMealCardTr.IOption1 = -1;
                companyMemberMealCardTr.BOption3 = false;
                companyMemberMealCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                companyMemberMealCardTr.TrDate = DateTime.Now;
                // The void is stored as a negative use. Example: balance 20.00 and a paid amount
                // of 7.50 give UsedAmount -7.50, SOption3 "7.50" and RemainAmount 27.50.
                companyMemberMealCardTr.UsedAmount = paidOriginAmount * -1;
                companyMemberMealCardTr.SOption3 = paidOriginAmount.ToString();
                companyMemberMealCardTr.SOption2 = invoice.OrderNo.ToString();
                companyMemberMealCardTr.TrKind = (int)MEmberMealCardTransactionKind.PayMentByMealCard;
                companyMemberMealCardTr.RemainAmount = currentCompanyMember.MealCardBalance + paidOriginAmount;

                // A failed local save shows its message but does not stop the cloud insert that
                // follows.
                if (companyMemberMealCardTr.saveMealCardTrToDB((int)Enums.UpdateInsertMode.Insert) == 0)
                {
                    MessageBox.Show(companyMemberMealCardTr.ErrorMessage);
                }

                List<CompanyMemberMealCardTr> companyMemberMealCardTrList = new List<CompanyMemberMealCardTr>();
                companyMemberMealCardTrList.Add(companyMemberMealCardTr);

                if (!companyMemberMealCardTr.addMealCardTrToCloudDB(companyMemberMealCardTrList))
                {
                    MessageBox.Show(companyMemberMealCardTr.ErrorMessage);

                }

                #endregion

                //Sql Update - To avoid over written old data
                Database database = new Database();
                // Deactivates every PayHistory row for this order and tags it in Ext2; a failure
                // shows the error and returns before the history is reloaded.
                string sqlCommText = "Update PayHistory Set Active = 'false', Ext2='RF Void' where OrderID = '" + invoice.OrderID + "'";
                if (!database.updateDatawithQuery(sqlCommText))
                {
                    MessageBox.Show(database.ErrorMessage);
                    return;
                }

                #endregion

                // Reloads the selected member's order history so that the voided order appears
                // with its new status.
                customer_Click();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Sets currentCompanyMember.MealCardBalance to the RemainAmount of the last transaction
        /// returned for the member, or to 0 when none comes back; exceptions are rethrown to the
        /// caller's handler.
        /// </summary>
        private void checkMealCardBalance(int parMemberID)
        {
            try
            {
                List<CompanyMemberMealCardTr> companyMemberMealCardTrList = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr companyMemberMealCardTr = new CompanyMemberMealCardTr();
                companyMemberMealCardTr.GetMearCardMaxTrInfo(companyMemberMealCardTrList, parMemberID);

                if (companyMemberMealCardTrList != null)
                {
                    if (companyMemberMealCardTrList.Count > 0)
                    {
                        currentCompanyMember.MealCardBalance = companyMemberMealCardTrList[companyMemberMealCardTrList.Count - 1].RemainAmount;
                        return;
                    }
                }
                currentCompanyMember.MealCardBalance = 0;
            }

            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
