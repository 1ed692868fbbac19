/*
 * Re-uploads one date range of local sales data to the cloud MySQL database, replacing what the
 * cloud already holds for that range. The worker method formats the range from the form's
 * dtCloudSyncFrom and dtCloudSyncTo. It deletes the cloud order, item, modifier and
 * card-transaction rows for the cloud store code in that range. It then inserts fresh rows read
 * through the Invoice, InvoiceItem and CCTransaction models: each order, then its items and their
 * modifiers, then the card transactions that remain after refund and void filtering. Progress goes
 * out through BackgroundWorker.ReportProgress for orders and a label updated with Control.Invoke
 * for cards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Drawing.Drawing2D;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;
using MailKit.Net.Smtp;
using MailKit;
using MimeKit;

using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dapper;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// parWorker is used only to report progress. Every statement runs on the one cloud
        /// connection, which is closed in the finally block. The closing popup runs even when the
        /// connection failed or an exception was caught.
        /// </summary>
        private void DoWorkUpdateCloud_0721_2023(BackgroundWorker parWorker)
        {

            // These formatted strings feed only the batch delete, in the literal form MySQL
            // compares against DATETIME columns. The local readers further down receive the
            // default ToString() of the same values instead.
            string dtFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string dtTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            Invoice invoice = new Invoice();
            // The MySqlDB instance is reset before it is fetched, then pointed at the cloud
            // database name before IsConnect is called. Every command below runs on this object's
            // Connection.
            MySqlDB.SetInstanceToNull();
            MySqlDB cloudDb = MySqlDB.Instance();
            cloudDb.DatabaseName = Common.Global.CloudDBName;
            
            // If the cloud connection cannot be made, nothing is deleted or uploaded, yet the
            // "Done." popup at the end still appears.
            if (cloudDb.IsConnect())
            {
                try
                {
                    Database db = new Database();


                    // One batch of DELETE statements clears the store's rows in the range:
                    // modifier and item rows go before Orders, and card rows go last. Modifier and
                    // item rows are selected by CreateDate and order rows by OrderDate.
                    string sQuery = "";
                    //delete cloud order
                    sQuery = " Delete From Order_Details_Modifiers Where StoreCode = @StoreCode  And ( CreateDate Between @DateFrom And @DateTo);";
                    sQuery = sQuery + "Delete From Order_Details Where StoreCode = @StoreCode  And ( CreateDate Between @DateFrom And @DateTo);";
                    sQuery = sQuery + "Delete From Order_Details_Modifiers Where StoreCode = @StoreCode  And ( CreateDate Between @DateFrom And @DateTo);";
                    sQuery = sQuery + "Delete From Orders Where StoreCode = @StoreCode  And ( OrderDate Between @DateFrom And @DateTo);";
                    //delete credit card
                    // Card rows are matched on TransactionDate. The insert below takes that value
                    // from cc.TrDate.
                    sQuery = sQuery + "Delete from CreditCardTransactions where StoreCode = @StoreCode  And ( TransactionDate Between @DateFrom And @DateTo) ;";


                    MySqlDB db_local = new MySqlDB();
                    string localQuery1 = "";
                    string localQuery2 = "";
                    string localQuery3 = "";
                    //insert cloud order
                    localQuery1 = @"INSERT INTO Orders 
                    ( Order_ID , OrderNo, OrderType, StoreCode, Station_ID, Customer_ID, Employee_ID, EmployeeName, Status, 
                    Amount, 
                    DiscAmount, DiscRate, DiscRateAmt, DeliveryCharge, TakeoutCharge, SurCharge, Tax, OrderDate, 
                    PaidDate, PaidCash, PaidCreditcard, PaidCheck, PaidGiftcard, PaidCashTip, PaidCreditTip, PaidCheckTip, PaidGiftTip, PaidOther, PaidOtherTip, Seats, SyncStatus, CompanyPaid, CompanyMemberID, PaidOther2, PaidOther3 ) 
                    VALUES ("

                    + "@Order_ID"
                    + ", @OrderNo"
                    + ", @OrderType"
                    + ", @StoreCode"
                    + ", @Station_ID"
                    + ", @Customer_ID"
                    + ", @Employee_ID"
                    + ", @EmployeeName"
                    + ", @Status"
                    + ", @Amount"
                    + ", @DiscAmount"
                    + ", @DiscRate"
                    + ", @DiscRateAmt"
                    + ", @DeliveryCharge"
                    + ", @TakeoutCharge"
                    + ", @SurCharge"
                    + ", @Tax"
                    + ", @OrderDate"
                    + ", @PaidDate"
                    + ", @PaidCash"
                    + ", @PaidCreditcard"
                    + ", @PaidCheck"
                    + ", @PaidGiftcard"
                    + ", @PaidCashTip"
                    + ", @PaidCreditTip"
                    + ", @PaidCheckTip"
                    + ", @PaidGiftTip"
                    + ", @PaidOther"
                    + ", @PaidOtherTip"
                    + ", @Seats"
                    + ", @SyncStatus"
                    + ", @CompanyPaid"
                    + ", @CompanyMemberID"
                    + ", @PaidOther2"
                    + ", @PaidOther3 ) "
                    ;
                    localQuery2 = @"INSERT INTO Order_Details 
                    ( OrderDetails_ID, StoreCode, Order_ID, Service_ID, Name, Quantity, Price, 
                    Subtotal, 
                    Discount, Upcharge, Tax, Status, SyncStatus, CreateDate, CompanyPaid, PaidCash, PaidCard, PaidCheck, PaidGift, PaidOther1, PaidOther2, C_Cash, C_Card, C_Check, C_Gift, C_Other1, C_Other2 ) 
                    VALUES (" +
                    "@OrderDetails_ID" +
                    ", @StoreCode" +
                    ", @Order_ID" +
                    ", @Service_ID" +
                    ", @Name" +
                    ", @Quantity" +
                    ", @Price" +
                    ", @Subtotal" +
                    ", @Discount" +
                    ", @Upcharge" +
                    ", @Tax" +
                    ", @Status" +
                    ", @SyncStatus" +
                    ", @CreateDate" +
                    ", @CompanyPaid" +
                    ", @PaidCash" +
                    ", @PaidCard" +
                    ", @PaidCheck" +
                    ", @PaidGift" +
                    ", @PaidOther1" +
                    ", @PaidOther2" +
                    ", @C_Cash" +
                    ", @C_Card" +
                    ", @C_Check" +
                    ", @C_Gift" +
                    ", @C_Other1" +
                    ", @C_Other2" +
                    "  ) "
                    ;
                    localQuery3 = @"INSERT INTO Order_Details_Modifiers 
                    ( OrderDetailsModifiers_ID, StoreCode, Order_ID, OrderDetails_ID, Modifier_ID, Quantity, Price, 
                    Status, SyncStatus, CreateDate ) 
                    VALUES (" +
                    "@OrderDetailsModifiers_ID" +
                    ", @StoreCode" +
                    ", @Order_ID" +
                    ", @OrderDetails_ID" +
                    ", @Modifier_ID" +
                    ", @Quantity" +
                    ", @Price" +
                    ", @Status" +
                    ", @SyncStatus" +
                    ", @CreateDate ) "
                    ;
                    MySqlCommand myCommandInvoiceForCloud = new MySqlCommand(localQuery1, cloudDb.Connection);
                    MySqlCommand myCommandInvoiceItemForCloud = new MySqlCommand(localQuery2, cloudDb.Connection);
                    MySqlCommand myCommandInvoiceItemModifierForCloud = new MySqlCommand(localQuery3, cloudDb.Connection);

                    string query4 = "INSERT INTO CreditCardTransactions" +
                    "(StoreCode, CCID, StationID, CustomerID, OrderID, TransactionDate, Amount, BogusNum, ExpDate, AuthCode, RefNum, InvoiceNos, Message, Comment, Kinds, Tip, NameOnCard, EntryMode, CardType, Status, BatchNum, Type)" +
                    " VALUES(@StoreCode, @CCID ,@StationID ,@CustomerID,@OrderID,@TransactionDate,@Amount,@BogusNum,@ExpDate,@AuthCode,@RefNum ,@InvoiceNos,@Message,@Comment, @Kinds, " 
                    + " @Tip ,@NameOnCard  , @EntryMode, @CardType, @Status, @BatchNum, @Type);";
                    MySqlCommand myCommandCCTransactionForCloud = new MySqlCommand(query4, cloudDb.Connection);

                    
                    new MySqlDB();
                    // All the DELETE statements travel in one command, so @StoreCode, @DateFrom
                    // and @DateTo are bound once and shared by every statement in the batch.
                    MySqlCommand myCommanddeleteCloud = new MySqlCommand( sQuery ,cloudDb.Connection);
                    myCommanddeleteCloud.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    myCommanddeleteCloud.Parameters.AddWithValue("@DateFrom", dtFrom);
                    myCommanddeleteCloud.Parameters.AddWithValue("@DateTo", dtTo);
                    // This runs before any insert and no transaction wraps the method. If a later
                    // step throws, the cloud range keeps only the rows inserted up to that point.
                    // Running the upload again deletes the range and fills it anew.
                    myCommanddeleteCloud.ExecuteNonQuery();

                    // ReportProgress throws InvalidOperationException unless the worker has
                    // WorkerReportsProgress set. The value 1 is sent with no user state once the
                    // delete has finished.
                    parWorker.ReportProgress(1);

                    int i = 0;
                    string sProcess = "";
                    List<Invoice> invoices = new List<Invoice>();

                    // Fills invoices for the range, passing the default ToString() form of the two
                    // dates plus a fixed fourth argument. An empty result skips the whole order
                    // pass and goes straight to card transactions.
                    invoice.GetCurrentInvoicesInfo(invoices, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "2889");
                    if (invoices.Count > 0)
                    {
                        i = 1;
                        foreach (Invoice inv in invoices)
                        {
                            // i counts orders from 1 and advances before the status check, so
                            // skipped orders still move it. A report goes out for the first order
                            // and then every thirtieth: with 65 orders the messages read 1/65,
                            // 30/65 and 60/65.
                            sProcess = "Uploading orders " + i.ToString() + "/" + invoices.Count.ToString();
                            // The percentage is always 99 here. The text travels in the user state
                            // as the first element of a three-slot string array whose other slots
                            // are null, for the worker's ProgressChanged handler.
                            if ((i) % 30 == 0 || i == 1) { parWorker.ReportProgress(99, new string[] { sProcess, null, null });}

                            i++;

                            // Invoices whose Status is 1 are left out, along with their items and
                            // modifiers; every other status is uploaded. The delete above already
                            // cleared the range, so such orders end up absent from the cloud.
                            if (inv.Status != 1)
                            {
                                List<InvoiceItem> items = new List<InvoiceItem>();
                                //items
                                InvoiceItem item2 = new InvoiceItem();
                                // Loads this order's items by the text of its OrderID, with null
                                // as the third argument. Items flagged Refund, or with Memo3 equal
                                // to "Refund", are then dropped. The order row is still written
                                // with its own totals.
                                item2.GetEditInvoiceItemsInfo(items, inv.OrderID.ToString(), null);


                                //remove refund order item
                                items.RemoveAll(x => x.Refund == true || x.Memo3 == "Refund");



                                //invoice


                                sQuery = "";
                                // A new command is built for each order rather than reusing one,
                                // so no parameter carries over from the previous order. Each
                                // ExecuteNonQuery is a separate round trip to the cloud server.
                                sQuery = @"INSERT INTO Orders 
                                ( Order_ID , OrderNo, OrderType, StoreCode, Station_ID, Customer_ID, Employee_ID, EmployeeName, Status, 
                                Amount, 
                                DiscAmount, DiscRate, DiscRateAmt, DeliveryCharge, TakeoutCharge, SurCharge, Tax, OrderDate, 
                                PaidDate, PaidCash, PaidCreditcard, PaidCheck, PaidGiftcard, PaidCashTip, PaidCreditTip, PaidCheckTip, PaidGiftTip, PaidOther, PaidOtherTip, Seats, SyncStatus, CompanyPaid, CompanyMemberID, PaidOther2, PaidOther3 ) 
                                VALUES(" +
                                "@Order_ID" +
                                ", @OrderNo" +
                                ", @OrderType" +
                                ", @StoreCode" +
                                ", @Station_ID" +
                                ", @Customer_ID" +
                                ", @Employee_ID" +
                                ", @EmployeeName" +
                                ", @Status" +
                                ", @Amount" +
                                ", @DiscAmount" +
                                ", @DiscRate" +
                                ", @DiscRateAmt" +
                                ", @DeliveryCharge" +
                                ", @TakeoutCharge" +
                                ", @SurCharge" +
                                ", @Tax" +
                                ", @OrderDate" +
                                ", @PaidDate" +
                                ", @PaidCash" +
                                ", @PaidCreditcard" +
                                ", @PaidCheck" +
                                ", @PaidGiftcard" +
                                ", @PaidCashTip" +
                                ", @PaidCreditTip" +
                                ", @PaidCheckTip" +
                                ", @PaidGiftTip" +
                                ", @PaidOther" +
                                ", @PaidOtherTip" +
                                ", @Seats" +
                                ", @SyncStatus" +
                                ", @CompanyPaid" +
                                ", @CompanyMemberID" + 
                                ", @PaidOther2" +
                                ", @PaidOther3 ) ";
                                MySqlCommand myCommandInvoiceForCloud2 = new MySqlCommand(sQuery, cloudDb.Connection);
                                string orderId = inv.OrderID.ToString();
                                // Order_ID is sent as the text of the local OrderID. The item and
                                // modifier rows below take their Order_ID from their own OrderID
                                // fields, not from this value.
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Order_ID", inv.OrderID.ToString());
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@OrderNo", inv.OrderNo);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@OrderType", inv.OrderType);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Station_ID", inv.StationID);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Customer_ID", inv.CustomerID);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Employee_ID", inv.OrderEmp);
                                // EmployeeName is always written empty. Only Employee_ID comes
                                // from the invoice, taken from its OrderEmp.
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@EmployeeName", "");
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Status", inv.Status);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Amount", inv.Amount);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@DiscAmount", inv.DiscAmount);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@DiscRate", inv.DiscRate);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@DiscRateAmt", inv.DiscRateAmt);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@DeliveryCharge", inv.DeliveryCharge);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@TakeoutCharge", inv.TakeoutCharge);
                                // SurCharge is derived rather than read. For example, a
                                // DeliveryCharge of 3.00 plus a TakeoutCharge of 1.50 gives 4.50.
                                // Both parts are also stored in their own columns.
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@SurCharge", inv.DeliveryCharge + inv.TakeoutCharge);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Tax", inv.Tax);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@OrderDate", inv.OrderDate);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidDate", inv.PaidDate);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidCash", inv.PaidCash);
                                // Column and property names differ from here on: PaidCreditcard
                                // takes PaidCard and PaidGiftcard takes PaidGift, and the tip
                                // columns pair the same way. PaidOther and PaidOtherTip take the
                                // PaidOther1 values.
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidCreditcard", inv.PaidCard);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidCheck", inv.PaidCheck);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidGiftcard", inv.PaidGift);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidCashTip", inv.PaidCashTip);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidCreditTip", inv.PaidCardTip);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidCheckTip", inv.PaidCheckTip);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidGiftTip", inv.PaidGiftTip);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidOther", inv.PaidOther1);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidOtherTip", inv.PaidOther1Tip);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@Seats", inv.Seats);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@CompanyPaid", inv.CompanyPaid);
                                // CompanyMemberID is filled from the invoice's SOption2.
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@CompanyMemberID", inv.SOption2);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidOther2", inv.PaidOther2);
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@PaidOther3", inv.PaidOther3);
                                // SyncStatus is fixed at 1 on every order, item and modifier row
                                // this method writes.
                                myCommandInvoiceForCloud2.Parameters.AddWithValue("@SyncStatus", 1);
                                myCommandInvoiceForCloud2.ExecuteNonQuery();

                                // Runs once for each remaining item. An order whose items were all
                                // refunds still gets its Orders row but no detail rows.
                                foreach (InvoiceItem invitem in items)
                                {
                                    string orderdetailsId = invitem.DetailsID.ToString();
                                    sQuery = "";
                                    sQuery = @"INSERT INTO Order_Details 
                                    ( OrderDetails_ID, StoreCode, Order_ID, Service_ID, Name, Quantity, Price, 
                                    Subtotal, 
                                    Discount, Upcharge, Tax, Status, SyncStatus, CreateDate, CompanyPaid, PaidCash, PaidCard, PaidCheck, PaidGift, PaidOther1, PaidOther2, C_Cash, C_Card, C_Check, C_Gift, C_Other1, C_Other2 ) 
                                    VALUES (" +
                                    "@OrderDetails_ID" +
                                    ", @StoreCode" +
                                    ", @Order_ID" +
                                    ", @Service_ID" +
                                    ", @Name" +
                                    ", @Quantity" +
                                    ", @Price" +
                                    ", @Subtotal" +
                                    ", @Discount" +
                                    ", @Upcharge" +
                                    ", @Tax" +
                                    ", @Status" +
                                    ", @SyncStatus" +
                                    ", @CreateDate" +
                                    ", @CompanyPaid" +
                                    ", @PaidCash" +
                                    ", @PaidCard" +
                                    ", @PaidCheck" +
                                    ", @PaidGift" +
                                    ", @PaidOther1" +
                                    ", @PaidOther2" +
                                    ", @C_Cash" +
                                    ", @C_Card" +
                                    ", @C_Check" +
                                    ", @C_Gift" +
                                    ", @C_Other1" +
                                    ", @C_Other2" +
                                    "  ) "
                                    ;
                                    MySqlCommand myCommandInvoiceItemForCloud2 = new MySqlCommand(sQuery, cloudDb.Connection);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@OrderDetails_ID", invitem.DetailsID.ToString());
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                                    // Order_ID comes from the item's own OrderID, and Service_ID
                                    // takes the item's MenuID.
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Order_ID", invitem.OrderID.ToString());
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Service_ID", invitem.MenuID);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Name", invitem.Name);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Quantity", invitem.Quantity);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Price", invitem.Price);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Subtotal", invitem.Subtotal);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Discount", invitem.Discount);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Upcharge", invitem.Upcharge);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Tax", invitem.Tax);
                                    // Status is written as 2 for every item, whatever the local
                                    // item's state; refund items were already removed above.
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@Status", 2);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@SyncStatus", 1);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@CreateDate", invitem.CreateDate);
                                    // CompanyPaid is sent as the string "1" when CompanyItem
                                    // equals true. Any other value gives "0".
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@CompanyPaid", invitem.CompanyItem == true ? "1" : "0");
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@PaidCash", invitem.PaidCash);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@PaidCard", invitem.PaidCard);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@PaidCheck", invitem.PaidCheck);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@PaidGift", invitem.PaidGift);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@PaidOther1", invitem.PaidOther1);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@PaidOther2", invitem.PaidOther2);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@C_Cash", invitem.C_Cash);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@C_Card", invitem.C_Card);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@C_Check", invitem.C_Check);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@C_Gift", invitem.C_Gift);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@C_Other1", invitem.C_Other1);
                                    myCommandInvoiceItemForCloud2.Parameters.AddWithValue("@C_Other2", invitem.C_Other2);
                                    myCommandInvoiceItemForCloud2.ExecuteNonQuery();

                                    // Upload Order_Details_Modifiers for CLOUD
                                    if (invitem.Modifiers != null)
                                    {
                                        // Modifiers come from the item's Modifiers list. The null
                                        // check above skips items without one, and an empty list
                                        // inserts nothing.
                                        foreach (InvoiceItemModifier invmod in invitem.Modifiers)
                                        {
                                            string orderdetailsmodifierId = invmod.ModifiersID.ToString();
                                            sQuery = "";
                                            sQuery = @"INSERT INTO Order_Details_Modifiers 
                                            ( OrderDetailsModifiers_ID, StoreCode, Order_ID, OrderDetails_ID, Modifier_ID, Quantity, Price, 
                                            Status, SyncStatus, CreateDate ) 
                                            VALUES (" +
                                            "@OrderDetailsModifiers_ID" +
                                            ", @StoreCode" +
                                            ", @Order_ID" +
                                            ", @OrderDetails_ID" +
                                            ", @Modifier_ID" +
                                            ", @Quantity" +
                                            ", @Price" +
                                            ", @Status" +
                                            ", @SyncStatus" +
                                            ", @CreateDate ) "
                                            ;
                                            MySqlCommand myCommandInvoiceItemModifierForCloud2 = new MySqlCommand(sQuery, cloudDb.Connection);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@OrderDetailsModifiers_ID", invmod.ModifiersID.ToString());
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@Order_ID", invmod.OrderID.ToString());
                                            // OrderDetails_ID comes from the parent item rather
                                            // than the modifier, and is bound as DetailsID itself
                                            // instead of its text as in the item insert. Order_ID
                                            // comes from the modifier's own OrderID.
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@OrderDetails_ID", invitem.DetailsID);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@Modifier_ID", invmod.MenuModifierID);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@Quantity", invmod.Quantity);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@Price", invmod.Price);
                                            // Status 2 and SyncStatus 1 match the values the item
                                            // rows receive.
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@Status", 2);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@SyncStatus", 1);
                                            myCommandInvoiceItemModifierForCloud2.Parameters.AddWithValue("@CreateDate", invmod.CreateDate);
                                            myCommandInvoiceItemModifierForCloud2.ExecuteNonQuery();

                                        }
                                    }


                                }
                            }
                        }

                    }

                    List<CCTransaction> allcctr = new List<CCTransaction>();
                    CCTransaction cctr = new CCTransaction();
                    // Loads the local card transactions for the range, again passing the default
                    // ToString() form of the two dates.
                    cctr.getCCTransactionsInfo(allcctr, "", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "", "");

                    // Gathers the OrderID of every transaction whose comment marks it as a refund
                    // or void. An order can be added more than once, which only repeats a
                    // RemoveAll below.
                    List<Guid> refundOrderIds = new List<Guid>();
                    foreach (CCTransaction cc in allcctr)
                    {
                        // ToUpper makes the match ignore case, so "Refund" and "void" count too. A
                        // null Comment would throw here and end the upload through the catch
                        // block, after the order pass has already been written.
                        string comment = cc.Comment.ToUpper();
                        // The two longer phrases contain REFUND or VOID themselves, so the test
                        // matches any comment that holds either word.
                        if (comment.Contains("REFUND") || comment.Contains("VOID") || comment.Contains("RETURN REFUND") || comment.Contains("APPROVED VOID"))
                        {
                            refundOrderIds.Add(cc.OrderID);
                        }
                    }
                    if (refundOrderIds.Count > 0)
                    {
                        foreach (Guid gOrderID in refundOrderIds)
                        {
                            // Removes every transaction of such an order, the original sale
                            // included. An order with a 20.00 sale and a 20.00 void contributes no
                            // card row at all, and its cloud card rows were already deleted above.
                            allcctr.RemoveAll(x => x.OrderID == gOrderID);
                        }
                    }
                    // i restarts at 1 for the card pass.
                    i = 1;

                    if (allcctr.Count > 0)
                    {
                        foreach (CCTransaction cc in allcctr)
                        {
                            // i++ yields the number shown and then advances, so the test below
                            // sees the next value. At the 49th transaction the text reads 49/N and
                            // i becomes 50, so the label shows 49/N, 99/N, 149/N and so on. With
                            // fewer than 49 transactions, the label changes only to "Done.".
                            sProcess = "Uploading Careditcard " + i++ + "/" + allcctr.Count.ToString();
                            if ((i) % 50 == 0)
                            {
                                // When called off the label's own thread, Invoke runs
                                // setProgressLabel on that thread and waits for it to finish.
                                // Otherwise the label is set directly.
                                if (lblSyncProcess.InvokeRequired)
                                {
                                    ProgressCallback del = new ProgressCallback(setProgressLabel);
                                    lblSyncProcess.Invoke(del, new object[] { sProcess});
                                }
                                else
                                {
                                    setProgressLabel(sProcess);
                                }
                            }
                            sQuery = "";

                            MySqlCommand myCommandDeleteCC = new MySqlCommand(sQuery, cloudDb.Connection);
                            sQuery = "INSERT INTO CreditCardTransactions" +
                            "(StoreCode, CCID, StationID, CustomerID, OrderID, TransactionDate, Amount, BogusNum, ExpDate, AuthCode, RefNum, InvoiceNos, Message, Comment, Kinds, Tip, NameOnCard, EntryMode, CardType, Status, BatchNum, Type)" +
                            " VALUES(@StoreCode, @CCID ,@StationID ,@CustomerID,@OrderID,@TransactionDate,@Amount,@BogusNum,@ExpDate,@AuthCode,@RefNum ,@InvoiceNos,@Message,@Comment, @Kinds, "
                            + " @Tip ,@NameOnCard  , @EntryMode, @CardType, @Status,  @BatchNum, @Type);";


                            // Each card transaction gets its own command and its own round trip to
                            // the server.
                            MySqlCommand myCommandchtr = new MySqlCommand(sQuery, cloudDb.Connection);

                            myCommandchtr.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                            myCommandchtr.Parameters.AddWithValue("@CCID", cc.CCID);
                            // StationID is this station's configured number, not a value carried
                            // by the transaction, so every card row uploaded from here carries the
                            // same station.
                            myCommandchtr.Parameters.AddWithValue("@StationID", Common.StationSetting.StationNo);
                            myCommandchtr.Parameters.AddWithValue("@CustomerID", cc.CustomerID);
                            // OrderID is bound as the transaction's Guid value, while the order
                            // rows above send the text of their ID.
                            myCommandchtr.Parameters.AddWithValue("@OrderID", cc.OrderID);
                            myCommandchtr.Parameters.AddWithValue("@TransactionDate", cc.TrDate);
                            myCommandchtr.Parameters.AddWithValue("@Amount", cc.Amount);
                            myCommandchtr.Parameters.AddWithValue("@BogusNum", cc.BogusNum);
                            myCommandchtr.Parameters.AddWithValue("@ExpDate", cc.ExpDate);
                            myCommandchtr.Parameters.AddWithValue("@AuthCode", cc.AuthCode);
                            myCommandchtr.Parameters.AddWithValue("@RefNum", cc.RefNum);
                            myCommandchtr.Parameters.AddWithValue("@InvoiceNos", cc.InvoiceNos);
                            myCommandchtr.Parameters.AddWithValue("@Message", cc.Message);
                            myCommandchtr.Parameters.AddWithValue("@Comment", cc.Comment);
                            myCommandchtr.Parameters.AddWithValue("@Kinds", cc.Kinds);
                            myCommandchtr.Parameters.AddWithValue("@Tip", cc.Tip);
                            myCommandchtr.Parameters.AddWithValue("@NameOnCard", cc.NameOnCard);
                            myCommandchtr.Parameters.AddWithValue("@EntryMode", cc.EntryMode);
                            myCommandchtr.Parameters.AddWithValue("@CardType", cc.CardType);
                            myCommandchtr.Parameters.AddWithValue("@Status", cc.Status);
                            myCommandchtr.Parameters.AddWithValue("@BatchNum", cc.BatchNum);
                            myCommandchtr.Parameters.AddWithValue("@Type", cc.Type);

                            myCommandchtr.ExecuteNonQuery();


                        }
                    }
                    // The label shows "Done." whether or not any order or card row was uploaded.
                    sProcess = "Done.";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        ProgressCallback del = new ProgressCallback(setProgressLabel);
                        lblSyncProcess.Invoke(del, new object[] { sProcess});
                    }
                    else
                    {
                        setProgressLabel(sProcess);
                    }

                    
                }
                catch (Exception ex)
                {
                    // Shows the full exception text, stack trace included. Rows inserted before
                    // the failure stay in the cloud, and control goes on to the finally block and
                    // the popup.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {

                    // Closes the cloud connection after success and failure alike. It is reached
                    // only when the connection was made.
                    cloudDb.Close();

                }
            }
            // Appears in every case, including a failed connection or a caught exception, so it
            // does not by itself mean the upload succeeded.
            Common.Util.popupMessage("\n"
                + "*                              Done.                               *" + "\n\n");

        }
    }
}
