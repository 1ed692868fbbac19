/*
 * Shows the locally cached company members in a grid, lets the user search them by CSN or Emp ID
 * (typed on an on-screen keyboard or read from an ID card), and shows a selected member's orders
 * and the items of a selected order. Clicking a member row loads that member's invoices into the
 * order grid; clicking an order loads its items into the sales grid and recomputes totals from
 * them. Add, edit and delete open other forms or write to the database, then reload the global
 * member list and rebind a deep copy of it. Sync copies that local copy to a cloud MySQL table on
 * a background thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using HidGlobal.OK.SampleCodes.Utilities;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static QuateRio.Common.Util;

namespace QuateRio.View.BackOffice
{
  public partial class frmCompanyMemberNew : Form
  {
    /// <summary>
    /// Deep copy of Global.pos.companyMemberList, so grid binding and searches do not touch the
    /// shared list; searches filter it and the cloud sync uploads it in full.
    /// </summary>
    List<CompanyMember> companyMemberList;
    /// <summary>
    /// Set when an order row is clicked; showSelectedInvoiceToHistoryGrid and calculateTotal read
    /// its discount and tax-exempt values, so it must be set before they run.
    /// </summary>
    Invoice invoice = null;
    BindingList<InvoiceItem> invoiceItemList = null;
    private string readerName1 = "";
    private string readerName2 = "";
    private decimal PageInvoiceDiscountHowMuch = 0.0m;
    private decimal PageInvoiceDiscountTotalAmount = 0.0m;
    private string PageInvoiceDiscountType = string.Empty;
    private int PageInvoiceTaxExemptButtonIndex = -1;
    private string PageInvoiceTaxExemptName = "";
    private string PageInvoiceTaxExemptIDNumber = "";
    /// <summary>
    /// Running sums of tax and subtotal over refunded items only, rebuilt from zero on each
    /// calculateTotal call.
    /// </summary>
    decimal DueTax = 0.0m;
    decimal DueSubtotal = 0.0m;


    public frmCompanyMemberNew()
    {
      InitializeComponent();
    }

    private void frmCustomer2_Load(object sender, EventArgs e)
    {
      try
      {
        companyMemberList = new List<CompanyMember>();
        // Clones the global list so the rows bound here are separate objects from the ones other
        // screens use.
        companyMemberList = Util.DeepClone(Global.pos.companyMemberList).ToList();
        gcCompanyMember.DataSource = companyMemberList;
        lblTotal.Text = companyMemberList.Count().ToString();

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }
    }

    /// <summary>
    /// Fills the two reader-name fields from the PC/SC reader list: one reader sets only the first,
    /// two set both, and zero or more than two clear both. Any exception leaves the previous names
    /// unchanged.
    /// </summary>
    private void readReadersName()
    {
      GS.SCard.WinSCard card = new GS.SCard.WinSCard();
      try
      {
        card.Disconnect();
        card.EstablishContext();
        card.ListReaders();
        switch (card.ReaderNames.Count())
        {
          case 1:
            readerName1 = card.ReaderNames[0];
            readerName2 = "";
            break;
          case 2:
            readerName1 = card.ReaderNames[0];
            readerName2 = card.ReaderNames[1];
            break;
          default:
            readerName1 = "";
            readerName2 = "";
            break;
        }
      }
      catch (Exception ex) { }
    }

		#region Buttons

		private void showCustomerHistory(string parCSN)
    {
      try
      {
        List<Invoice> invoiceList = new List<Invoice>();
        Invoice invoice = new Invoice();
        // Asks for invoices linked to this CSN from two years ago through tomorrow, with both
        // dates passed as MM/dd/yy strings.
        invoice.GetCustomerInvoicesInfo(invoiceList, "", 1,
         DateTime.Now.AddYears(-2).ToString("MM/dd/yy"), DateTime.Now.AddDays(1).ToString("MM/dd/yy"), -99, parCSN);

        // With no invoices the order grid is cleared and the method returns early, so the sales
        // grid keeps whatever it last showed.
        if (invoiceList.Count == 0)
        {
          gcOrderHistory.DataSource = null;
          return;
        }
        // Orders are listed oldest first; the sales grid is emptied because no order is selected
        // yet.
        gcOrderHistory.DataSource = invoiceList.OrderBy(x => x.OrderDate);
        gvOrderHistory.ClearSelection();
        gcSalesHistory.DataSource = null;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }
    }

    private void btnReturn_Click(object sender, EventArgs e)
    {
      frmBackOffice ts = new frmBackOffice();
      // Closing the back-office form also closes this hidden form, so the two leave together.
      ts.Closed += (s, args) => this.Close();
      ts.Show();
      this.Hide();
    }

    private void gvCustomer_Click(object sender, EventArgs e)
    {
      try
      {
        customer_Click();
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.Message);
      }
    }

    private void customer_Click()
    {
      try
      {
        // A negative handle means no data row is focused, for example after a search that found
        // nothing.
        if (gvCompanyMember.FocusedRowHandle < 0) { return; }
        CompanyMember cm = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);
        showCustomerHistory(cm.CSN);
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.Message);
      }

    }

    private void gvOrderHistory_Click(object sender, EventArgs e)
    {
      gvOrderHistoryClicked();
    }

    private void gvOrderHistoryClicked()
    {
      try
      {
        if (gvOrderHistory.FocusedRowHandle < 0) { return; }
        invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
        showSelectedInvoiceToHistoryGrid(invoice.OrderID);
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.Message);
      }
    }

    /// <summary>
    /// Loads every item of the given order, keeps them in invoiceItemList for calculateTotal, then
    /// shows them and recomputes totals.
    /// </summary>
    private void showSelectedInvoiceToHistoryGrid(Guid parOrderID)
    {
      try
      {
        List<InvoiceItem> invoiceItemList_ = new List<InvoiceItem>();
        InvoiceItem invoiceItem = new InvoiceItem();
        invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList_, parOrderID.ToString());
        invoiceItemList = new BindingList<InvoiceItem>(invoiceItemList_);

        // A percentage discount takes precedence over an amount discount; if neither is positive,
        // the type and amount from the previously shown order stay in place.
        if (invoice.DiscRate > 0.0m) { PageInvoiceDiscountType = "%"; PageInvoiceDiscountHowMuch = invoice.DiscRate; }
        else if (invoice.DiscRateAmt > 0.0m) { PageInvoiceDiscountType = "$"; PageInvoiceDiscountHowMuch = invoice.DiscRateAmt; }

        showVirtualInvoice(invoiceItemList);
        calculateTotal();
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }

    }

    private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem)
    {
      try
      {
        // Voided items are left out of the grid and the rest are sorted by guest number;
        // invoiceItemList itself still holds the voided ones.
        BindingList<InvoiceItem> invoiceItemList_notVoided = new BindingList<InvoiceItem>(parInvoiceItem.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList());
        gcSalesHistory.DataSource = null;
        gcSalesHistory.DataSource = invoiceItemList_notVoided;
        gvOrderHistory.ClearSelection();
        gridView3.ClearSelection();
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
    }

    /// <summary>
    /// Sums the items of the current order, adding normal items and subtracting refunded ones, and
    /// writes each item's Subtotal back onto it. Example: Price 5, Upcharge 1, Discount 0.5,
    /// Quantity 2 gives Subtotal (5 + 1 - 0.5) * 2 = 11.
    /// </summary>
    private void calculateTotal()
    {
      decimal SubTotal = 0.0m, DisAmount = 0.0m, Tax1 = 0.0m, Tax2 = 0.0m, Tax3 = 0.0m, Tax = 0.0m, TaxExempt = 0.0m, Balance = 0.0m, UpChargeAmount = 0.0m;
      DueTax = 0.0m;
      DueSubtotal = 0.0m;

      try
      {
        string discType = PageInvoiceDiscountType;
        decimal discRate = PageInvoiceDiscountHowMuch;
        PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
        PageInvoiceDiscountTotalAmount = default(decimal);
        foreach (InvoiceItem it in invoiceItemList)
        {
          if (it.RefundThisTime == false)
          {
            DisAmount += (it.Discount * it.Quantity);
            SubTotal += (it.Price * it.Quantity);
            Balance += it.Balance;
            UpChargeAmount += (it.Upcharge * it.Quantity);
            it.Subtotal = (it.Price + it.Upcharge - it.Discount) * it.Quantity;   // Subtotal may be without tax
            Tax1 += it.Tax1;
            Tax2 += it.Tax2;
            Tax3 += it.Tax3;
            Tax += it.Tax;
            TaxExempt += it.TaxExempt;
          }
          else
          {
            DisAmount -= (it.Discount * it.Quantity);
            SubTotal -= (it.Price * it.Quantity);
            Balance -= it.Balance;
            UpChargeAmount -= (it.Upcharge * it.Quantity);
            it.Subtotal = (it.Price + it.Upcharge - it.Discount) * it.Quantity;   // Subtotal may be without tax
            Tax1 -= it.Tax1;
            Tax2 -= it.Tax2;
            Tax3 -= it.Tax3;
            Tax -= it.Tax;
            TaxExempt -= it.TaxExempt;

            DueTax += it.Tax;
            DueSubtotal += it.Subtotal;
          }
        }

        decimal TotalAmount = SubTotal + UpChargeAmount;
        // Rounds to cents with halves going away from zero, so 1.005 becomes 1.01 and -1.005
        // becomes -1.01.
        Tax = Math.Round(Tax, 2, MidpointRounding.AwayFromZero);
        decimal TotalDue = TotalAmount - DisAmount + Tax;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }
    }

    private void btnUp_Click(object sender, EventArgs e)
    {
      // Scrolls the member grid one visible page up; btnDown_Click pages down.
      gvCompanyMember.MovePrevPage();
    }

    private void btnDown_Click(object sender, EventArgs e)
    {
      gvCompanyMember.MoveNextPage();
    }
    #endregion

    #region Customer Add  

    /// <summary>
    /// Reloads the global member list from the database, then rebinds a fresh deep copy; the count
    /// label is not updated here.
    /// </summary>
    private void refreshCustomerList()
    {
      CompanyMember cm = new CompanyMember();
      cm.GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");
      companyMemberList = Util.DeepClone(Global.pos.companyMemberList).ToList();
      gcCompanyMember.DataSource = companyMemberList;
    }

    #endregion Customer Add

    #region Add & Edit & Delete
    /// <summary>
    /// Kind 0 opens the member form in add mode. When the current search found no members, the
    /// typed or card-read text is passed on as the new member's CSN.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      try
      {

        frmCompanyMemberAdd frmAdd = new frmCompanyMemberAdd();
        frmAdd.Kind = 0;

        if (this.gvCompanyMember.RowCount == 0) { frmAdd.CSN_Number_FromParent = txtSearch.Text; }
        frmAdd.ShowDialog();
        refreshCustomerList();
        // Clearing the search text fires TextChanged, which returns at once for empty text, so the
        // full refreshed list stays bound.
        txtSearch.Text = "";
        lblTotal.Text = companyMemberList.Count().ToString();
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
    }
    /// <summary>
    /// Kind 1 opens the member form in edit mode for the single focused member; nothing happens
    /// unless exactly one row is selected.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
      try
      {
        if (gvCompanyMember.SelectedRowsCount != 1) { return; }
        if (gvCompanyMember.FocusedRowHandle < 0) { return; }
        CompanyMember cm = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);
        frmCompanyMemberAdd frm = new frmCompanyMemberAdd();
        frm.MemberID = cm.ID;
        frm.MemberInformation = cm;
        frm.Kind = 1;
        frm.ShowDialog();
        refreshCustomerList();
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      try
      {
        if (gvCompanyMember.SelectedRowsCount != 1) { return; }
        if (gvCompanyMember.FocusedRowHandle < 0) { return; }
        XtraMessageBoxArgs args = new XtraMessageBoxArgs();
        args.Caption = "  Information";
        args.Text = "*          Do you want to delete an employee ?         *\n\n";
        args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
        args.Showing += new EventHandler<XtraMessageShowingArgs>(Args_Showing_YesNo);
        if (XtraMessageBox.Show(args) == DialogResult.Yes)
        {
          CompanyMember compm = (CompanyMember)gvCompanyMember.GetRow(gvCompanyMember.FocusedRowHandle);
          // The member is not removed; it is marked inactive and saved with mode 1, then the
          // global list is reloaded and rebound.
          compm.Active = false;
          compm.saveCompanyMemberToDB(1);
          compm.GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");
          companyMemberList = Util.DeepClone(Global.pos.companyMemberList).ToList();
          gcCompanyMember.DataSource = companyMemberList;
          lblTotal.Text = companyMemberList.Count().ToString();
        }
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
    }
    #endregion

    #region search

    private void txtSearch_Click(object sender, EventArgs e)
    {
      try
      {
        TextBox targetTextBox = (TextBox)sender;
        targetTextBox.BackColor = Color.PaleGreen;
        // Opens the on-screen keyboard centred horizontally and 10 pixels above the bottom of the
        // primary screen's working area, seeded with the current text; the text is replaced only
        // when the keyboard returns OK.
        frmKeyboard frmKeyboard = new frmKeyboard();
        int x = (Screen.PrimaryScreen.WorkingArea.Right - frmKeyboard.Size.Width) / 2;
        int y = Screen.PrimaryScreen.WorkingArea.Bottom - frmKeyboard.Size.Height - 10;
        frmKeyboard.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        frmKeyboard.Location = new System.Drawing.Point(x, y);
        frmKeyboard.TopMost = true;
        frmKeyboard.Owner = this;
        frmKeyboard.InputString = targetTextBox.Text;
        if (frmKeyboard.ShowDialog() ==  DialogResult.OK)
        {
          targetTextBox.Text = frmKeyboard.InputString;
        }
        return;
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
    }

    #endregion

    /// <summary>
    /// Every change of non-empty search text clears all three grids, filters the members, and then
    /// shows the history of the first focused match, if any. Empty text leaves the grids untouched.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
      if (txtSearch.Text == "") { return; }
      gcCompanyMember.DataSource = null;
      gcOrderHistory.DataSource = null;
      gcSalesHistory.DataSource = null;
      searchCustomer();
      customer_Click();
    }

    private void searchCustomer()
    {
      try
      {
        // An exact CSN match is tried first; only if none is found are members matched by Emp ID,
        // ignoring case.
        List<CompanyMember> tempCompanyMember = companyMemberList.FindAll(x => x.CSN == txtSearch.Text);
        if (tempCompanyMember.Count == 0) { tempCompanyMember = companyMemberList.FindAll(x => x.EmpID.ToUpper() == txtSearch.Text.ToUpper()); }
        gcCompanyMember.DataSource = tempCompanyMember;
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
    }

    /// <summary>
    /// Show All clears the search and rebinds the full local list; the empty text makes TextChanged
    /// return without searching.
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {
      txtSearch.Text = "";
      gcCompanyMember.DataSource = companyMemberList;
      gcOrderHistory.DataSource = null;
    }

    /// <summary>
    /// Reads the serial number of a card on the first listed reader and puts it into the search
    /// box, which starts the search through TextChanged.
    /// </summary>
    private void btnReadKeycard_Click(object sender, EventArgs e)
    {
      GS.SCard.WinSCard card = new GS.SCard.WinSCard();
      string card1 = "";
      try
      {
        card.EstablishContext();
        card.ListReaders();
        // With no readers listed this indexing throws, the message is shown, and card1 stays
        // empty, so the "No reader found" popup follows.
        card1 = card.ReaderNames[0];
      }
      catch (Exception msg)
      {
        MessageBox.Show(msg.ToString());
      }
      finally
      {
        card.Disconnect();
        card.ReleaseContext();
      }

      txtSearch.Text = "";
      if (card1 == "")
      {
        Util.popupMessage("\n*                         No reader found                         *\n\n");
        return;
      }
      string CSN = "";
      HidGlobal.OK.Readers.SmartCardReader readerContext;
      readerContext = new HidGlobal.OK.Readers.SmartCardReader(card1);
      try
      {
        ReaderHelper.ConnectToReaderWithCard(readerContext);
        ReaderHelper.GetDataCommand(readerContext, "Get Data Command", HidGlobal.OK.Readers.AViatoR.Components.GetDataCommand.Type.Default);
        // Only the first eight hex characters of the UID are used, as four bytes. Each pair of
        // bytes becomes a number of at most 65535, padded to five digits. Example: "0A1B2C3D"
        // gives 10*256+27 = 2587 and 44*256+61 = 11325, so the CSN is "0258711325".
        int first = Convert.ToInt32(ReaderHelper.UID_Output.Substring(0, 2), 16);
        int second = Convert.ToInt32(ReaderHelper.UID_Output.Substring(2, 2), 16);
        int third = Convert.ToInt32(ReaderHelper.UID_Output.Substring(4, 2), 16);
        int fourth = Convert.ToInt32(ReaderHelper.UID_Output.Substring(6, 2), 16);
        int first5 = first * 256 + second;
        int last5 = third * 256 + fourth;
        CSN = first5.ToString().PadLeft(5, '0') + last5.ToString().PadLeft(5, '0');
        System.Media.SystemSounds.Beep.Play();
        // Matches against the global list, not the filtered grid, so a card is found even when a
        // search is active.
        List<CompanyMember> tempCompanyMember = Global.pos.companyMemberList.FindAll(x => x.CSN == CSN);
        // When more than one member has this CSN, only the popup is shown and the search box stays
        // empty.
        if (tempCompanyMember.Count > 1)
        {
          CompanyMember cm = tempCompanyMember[0];
          Util.popupMessage("*\n                    Already exists with same number                    *\n\n");
        }
        if (tempCompanyMember.Count == 1)
        {
          txtSearch.Text = tempCompanyMember[0].CSN;
        }
        if (tempCompanyMember.Count == 0)
        {
          txtSearch.Text = CSN;
          Util.popupMessage("*\n                    Not registered ID Card.                    *\n\n");
        }
        return;
      }
      catch (Exception msg) { return; }
      finally
      {
        // Powers the card down only when a connection was actually made.
        if (readerContext.IsConnected)
          readerContext.Disconnect(HidGlobal.OK.Readers.Components.CardDisposition.Unpower);
      }
    }

    private void btnSync_Click(object sender, EventArgs e)
    {
      // Syncing runs only when a cloud store code is set and is not "-1". It runs on a separate
      // thread so the form stays responsive.
      if (Store.CloudStoreCode != "" && Store.CloudStoreCode != "-1")
      {
        Thread thread = new Thread(DoWorkUpdateCloud);
        thread.Start();
      }
    }
    private delegate void ProgressCallback(string parProgressLabel);
    /// <summary>
    /// Replaces every cloud row for this store with the current local member list. The shared
    /// MySqlDB instance is reset and pointed at the cloud database, then existing rows are deleted
    /// before one INSERT per member. Progress text goes to lblTotal, so after a sync the label
    /// shows "n/n" rather than the plain count. The final popup is shown whether or not the
    /// connection succeeded.
    /// </summary>
    private void DoWorkUpdateCloud()
    {
      MySqlDB.SetInstanceToNull();
      MySqlDB mySqlDBr = MySqlDB.Instance();
      mySqlDBr.DatabaseName = Global.CloudDBName;
      if (mySqlDBr.IsConnect())
      {
        try
        {
          int count = 1;
          MySqlDB mySqlDBw = new MySqlDB();
          string progressLabel = "";
          progressLabel = "Delete Old Data";
          // Labels may only be changed on the UI thread, so from this worker thread the update is
          // marshalled through Invoke.
          if (lblTotal.InvokeRequired) { lblTotal.Invoke(new ProgressCallback(setProgressLabel), new object[] { progressLabel }); }
          else { this.setProgressLabel(progressLabel); }
          MySqlCommand cmd11 = new MySqlCommand("delete from CompanyMembers where StoreCode = @StoreCode", mySqlDBr.Connection);
          cmd11.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
          cmd11.ExecuteNonQuery();
          if (companyMemberList.Count > 0)
          {
            count = 0;
            foreach (CompanyMember cm in companyMemberList)
            {
              count += 1;
              progressLabel = count.ToString() + "/" + companyMemberList.Count.ToString();
              if (lblTotal.InvokeRequired) { lblTotal.Invoke(new ProgressCallback(setProgressLabel), new object[] { progressLabel }); }
              else { this.setProgressLabel(progressLabel); }
              MySqlCommand cmd = new MySqlCommand("", mySqlDBr.Connection);
              MySqlCommand cmdd = new MySqlCommand("INSERT INTO CompanyMembers " +
                                                             "(  StoreCode, FirstName,  LastName,  EmpID,  CSN,  Company,  "+
                                                             " Department,   PhoneNo,  CreateDate,  Active,  SyncStatus, Memo1, "+
                                                             " DepartmentID, IntExt1, IntExt2 )  VALUES " +
                                                             "( @StoreCode, @FirstName, @LastName, @EmpID, @CSN, @Company, "+
                                                             " @Department,  @PhoneNo, @CreateDate, @Active, @SyncStatus, @Memo1 , "+
                                                             " @DepartmentID, @IntExt1, @IntExt2 )", mySqlDBr.Connection);
              cmdd.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
              cmdd.Parameters.AddWithValue("@FirstName", cm.FirstName);
              cmdd.Parameters.AddWithValue("@LastName", cm.LastName);
              cmdd.Parameters.AddWithValue("@Memo1", cm.LastName);
              cmdd.Parameters.AddWithValue("@EmpID", cm.EmpID);
              cmdd.Parameters.AddWithValue("@CSN", cm.CSN);
              cmdd.Parameters.AddWithValue("@Company", cm.Company);
              cmdd.Parameters.AddWithValue("@Department", cm.Department);
              cmdd.Parameters.AddWithValue("@PhoneNo", cm.PhoneNo1);
              cmdd.Parameters.AddWithValue("@CreateDate", cm.CreateDate);
              cmdd.Parameters.AddWithValue("@DepartmentID", cm.DepartmentID);
              cmdd.Parameters.AddWithValue("@IntExt1", cm.IntExt1);
              cmdd.Parameters.AddWithValue("@IntExt2", cm.IntExt2);
              cmdd.Parameters.AddWithValue("@Active", cm.Active);
              // Every uploaded row is stored with SyncStatus 1.
              cmdd.Parameters.AddWithValue("@SyncStatus", 1);
              cmdd.ExecuteNonQuery();
            }
          }
        }
        catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        finally { mySqlDBr.Close(); }
      }
      Util.popupMessage("\n*                              Done.                               *\n\n");
    }

    /// <summary>
    /// Must run on the UI thread; DoWorkUpdateCloud reaches it through Invoke.
    /// </summary>
    private void setProgressLabel(string parProgressLabel)
    {
      lblTotal.Text = parProgressLabel;
    }


  }


}
