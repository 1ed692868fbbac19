/*
 * Replaces one store's sales data in the cloud MySQL database, the one named by
 * Global.CloudDBName, for the date range in dtCloudSyncFrom and dtCloudSyncTo. It first gets a
 * list of invoice IDs and fixes a date column in local data. Then, on one cloud connection inside
 * an explicit transaction, it deletes the store's modifiers, orders, details, pay history, card
 * transactions and timecards for the range. Next it inserts orders with their items and modifiers,
 * pay history and card transactions, all read through the local model classes. Progress text goes
 * to lblSyncProcess, and the transaction ends in COMMIT on success or ROLLBACK on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using MySql.Data.MySqlClient;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads the range from dtCloudSyncFrom and
        /// dtCloudSyncTo, and shows its outcome only through lblSyncProcess, the final popup or the
        /// exception message box.
        /// </summary>
        private void DoWorkUpdateCloud_OLD()
        {
            // These fixed-format strings are what the delete statements bind to @From and @To. The
            // upload queries further down pass the same bounds through plain ToString() instead,
            // which uses the current culture's format.
            string sFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string sTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");
            Model.Invoice pInvoice = new Model.Invoice();


            List<string> cloudInvoiceList = new List<string>();

            // Fills cloudInvoiceList with order IDs for the range. These IDs decide which
            // Order_Details_Modifiers rows are deleted one order at a time. An empty list skips
            // that delete loop entirely.
            pInvoice.GetCloudInvoiceID(cloudInvoiceList, sFrom, sTo, "2");


            string sCloudDBName = Global.CloudDBName;


            // The shared instance is cleared and fetched again, and DatabaseName is set to the
            // cloud name before IsConnect is called, so later commands run against the cloud
            // database.
            QuateRio.Model.MySqlDB.SetInstanceToNull();
            Model.MySqlDB mySqlDB = Model.MySqlDB.Instance();
            mySqlDB.DatabaseName = sCloudDBName;

            // Becomes true only right after COMMIT succeeds, so a failure anywhere before that
            // leaves it false.
            bool bSynced = false;
            // If the connection fails, nothing is deleted or uploaded, and the final Done popup
            // is not shown.
            if (mySqlDB.IsConnect())
            {
                try
                {
                    Model.Database pDB = new Model.Database();
                    string sSQL = "";

                    sSQL = "Update Order_Details_Modifiers Set Order_Details_Modifiers.CreateDate = Order_Details.CreateDate From Order_Details_Modifiers  "
                        + " Inner Join Order_Details On Order_Details.DetailsID = Order_Details_Modifiers.OrderDetailsID And Order_Details_Modifiers.CreateDate < '1/1/2001'";
                    // This goes through Model.Database, not the mySqlDB connection, and it runs
                    // before START TRANSACTION. It copies each Order_Details CreateDate onto that
                    // detail's modifiers whose CreateDate is earlier than 1/1/2001, using an
                    // UPDATE ... FROM join.
                    pDB.updateDatawithQuery(sSQL);

                    // Counts the modifier-delete loop. It is incremented before each message is
                    // built, so the number shown is one ahead of the loop position.
                    int iCnt = 1;

                    // The transaction is started as plain SQL text on the connection, not through
                    // a transaction object. The later MySqlCommand objects therefore need no
                    // Transaction property, and only the COMMIT near the end or the ROLLBACK in
                    // the catch ends it.
                    new MySqlCommand("START TRANSACTION;", mySqlDB.Connection).ExecuteNonQuery();

                    Model.MySqlDB pMySqlDB = new Model.MySqlDB();
                    string sSQLM = "";
                    foreach (string sID in cloudInvoiceList)
                    {
                        iCnt = iCnt + 1;
                        string msg = "Delete Order Details Modifiers " + iCnt.ToString() + "/" + cloudInvoiceList.Count;
                        // InvokeRequired is true when this runs off the UI thread. Invoke then
                        // runs setProgressLabel on the label's thread and waits for it, while a
                        // call on the UI thread updates the label directly. The same pattern
                        // repeats for every progress message below.
                        if (this.lblSyncProcess.InvokeRequired)
                        {
                            this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg });
                        }
                        else
                        {
                            setProgressLabel(msg);
                        }

                        // Modifiers are removed by order ID from the list, not by date, with one
                        // parameterized command per ID. The same cloud store code is used for
                        // every ID.
                        string pQuery = "delete from Order_Details_Modifiers where StoreCode = @StoreCode  And Order_ID = @Order_ID ;";
                        new Model.MySqlDB();
                        // Every command in this method runs on the one connection opened above,
                        // inside one transaction. An exception rolls back the cloud deletes and
                        // uploads. The catch shows the error, and finally closes the connection.
                        MySqlCommand cmd0 = new MySqlCommand(pQuery, mySqlDB.Connection) as MySqlCommand;
                        cmd0.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        cmd0.Parameters.AddWithValue("@Order_ID", sID);
                        cmd0.ExecuteNonQuery();
                    }

                    string msg1 = "Delete Orders at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg1 });
                    }
                    else
                    {
                        setProgressLabel(msg1);
                    }

                    // clear cloud data
                    string pQuery1 = "delete from Orders where StoreCode = @StoreCode  And ( OrderDate Between @From And @To) ;";
                    // BETWEEN includes both ends, so orders stamped exactly at sFrom or sTo are
                    // deleted too.
                    MySqlCommand cmd1 = new MySqlCommand(pQuery1, mySqlDB.Connection) as MySqlCommand;
                    cmd1.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd1.Parameters.AddWithValue("@From", sFrom);
                    cmd1.Parameters.AddWithValue("@To", sTo);
                    cmd1.ExecuteNonQuery();
                    cmd1.ExecuteNonQuery();// run twice
                    string msg2 = "Delete Order Details at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg2 });
                    }
                    else
                    {
                        setProgressLabel(msg2);
                    }

                    // Details are matched on their own CreateDate, not their order's date. A
                    // detail created outside the range stays in the cloud even if its order was
                    // deleted above.
                    string pQuery2 = "delete from Order_Details where StoreCode = @StoreCode  And ( CreateDate Between @From And @To) ;";
                    MySqlCommand cmd2 = new MySqlCommand(pQuery2, mySqlDB.Connection) as MySqlCommand;
                    cmd2.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd2.Parameters.AddWithValue("@From", sFrom);
                    cmd2.Parameters.AddWithValue("@To", sTo);
                    cmd2.ExecuteNonQuery();

                    //***** clear cloud uncompleted
                    string pQuery3 = "delete from Order_Details where StoreCode = @StoreCode  And Status = 1 ;";
                    // Every Status 1 detail for this store is removed whatever its date. All
                    // details inserted below carry Status 2, so once this commits the store has no
                    // Status 1 details left in the cloud.
                    MySqlCommand cmd3 = new MySqlCommand(pQuery3, mySqlDB.Connection) as MySqlCommand;
                    cmd3.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd3.ExecuteNonQuery();

                    string msg3 = "Delete Pay History at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg3 });
                    }
                    else
                    {
                        setProgressLabel(msg3);
                    }

                    // Pay history is matched on PaidDate. The rows inserted later fill PaidDate
                    // from each local record's CreateDate.
                    string pQuery4 = "delete from PayHistory where StoreCode = @StoreCode  And ( PaidDate Between @From And @To) ;";
                    MySqlCommand cmd4 = new MySqlCommand(pQuery4, mySqlDB.Connection) as MySqlCommand;
                    cmd4.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd4.Parameters.AddWithValue("@From", sFrom);
                    cmd4.Parameters.AddWithValue("@To", sTo);
                    cmd4.ExecuteNonQuery();

                    string msg4 = "Delete Creaditcard Tr. at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg4 });
                    }
                    else
                    {
                        setProgressLabel(msg4);
                    }

                    // Card transactions are matched on TransactionDate. Later rows are filled from
                    // TrDate, and card rows of orders with refund or void comments are not put
                    // back.
                    string pQuery5 = "delete from CreditCardTransactions where StoreCode = @StoreCode  And ( TransactionDate Between @From And @To) ;";
                    MySqlCommand cmd5 = new MySqlCommand(pQuery5, mySqlDB.Connection) as MySqlCommand;
                    cmd5.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd5.Parameters.AddWithValue("@From", sFrom);
                    cmd5.Parameters.AddWithValue("@To", sTo);
                    cmd5.ExecuteNonQuery();
                    cmd5.ExecuteNonQuery();

                    string msg5 = "Delete Timecard Tr. at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg5 });
                    }
                    else
                    {
                        setProgressLabel(msg5);
                    }

                    // Timecard rows in the range are deleted but none are inserted in this method,
                    // so after commit the store has no cloud Timecard rows for the range.
                    string pQuery6 = "delete from Timecard where StoreCode = @StoreCode  And ( CreateDate Between @From And @To) ;";
                    MySqlCommand cmd6 = new MySqlCommand(pQuery6, mySqlDB.Connection) as MySqlCommand;
                    cmd6.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd6.Parameters.AddWithValue("@From", sFrom);
                    cmd6.Parameters.AddWithValue("@To", sTo);
                    cmd6.ExecuteNonQuery();
                    cmd6.ExecuteNonQuery();

                    // upload
                    List<QuateRio.Model.Invoice> objList = new List<QuateRio.Model.Invoice>();
                    Model.Invoice pInvoiceOutside = new Model.Invoice();
                    // The bounds are passed as ToString() of the form's date values, not as sFrom
                    // and sTo, together with the literal "2889". The results make up every order
                    // inserted below.
                    pInvoiceOutside.GetCurrentInvoicesInfo(objList, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "2889");
                    if (objList.Count > 0)
                    {
                        // Example of the label throttling: iCnt starts at 1 and is
                        // post-incremented while the message is built, so the label changes only
                        // when iCnt reaches 10, 20 and so on. With 25 orders the label shows only
                        // 9/25 and 19/25.
                        iCnt = 1;
                        foreach (QuateRio.Model.Invoice pi in objList)
                        {
                            string msg = "Uploading orders " + (iCnt++).ToString() + "/" + objList.Count.ToString();
                            if (iCnt % 10 == 0)
                            {
                                if (this.lblSyncProcess.InvokeRequired)
                                {
                                    this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg });
                                }
                                else
                                {
                                    setProgressLabel(msg);
                                }
                            }


                            // Orders with Status 1 are skipped entirely, so neither the order nor
                            // its items or modifiers are uploaded. The cloud's Status 1 details
                            // were removed above regardless.
                            if (pi.Status != 1)
                            {
                                // get invoice items
                                List<Model.InvoiceItem> objItemList = new List<QuateRio.Model.InvoiceItem>();
                                Model.InvoiceItem pItem = new Model.InvoiceItem();
                                // Loads the order's items, each possibly carrying a Modifiers
                                // list. Right after, items with Refund set or with Memo3 exactly
                                // "Refund" (case-sensitive) are removed, so neither they nor their
                                // modifiers reach the cloud.
                                pItem.GetEditInvoiceItemsInfo(objItemList, pi.OrderID.ToString(), null);

                                // remove refund items
                                objItemList.RemoveAll(x => x.Refund == true || x.Memo3=="Refund");

                                //***** orders
                                sSQL = "";
                                // The order row is inserted first, and its details and modifiers
                                // follow under the same Order_ID.
                                sSQL = "INSERT INTO Orders " +
                                                 " ( Order_ID , OrderNo, OrderType, StoreCode, Station_ID, Customer_ID, Employee_ID, EmployeeName, Status, " +
                                                         " Amount,  DiscAmount, DiscRate, DiscRateAmt, DeliveryCharge, TakeoutCharge, SurCharge, Tax, OrderDate, " +
                                                         " PaidDate, PaidCash, PaidCreditcard, PaidCheck, PaidGiftcard, PaidCashTip, PaidCreditTip, PaidCheckTip, " +
                                                         " PaidGiftTip, PaidOther, PaidOtherTip, Seats, SyncStatus, CompanyPaid, CompanyMemberID )" +
                                              "  VALUES " +
                                                 " ( @Order_ID, @OrderNo, @OrderType, " +
                                                   " @StoreCode, @Station_ID, @Customer_ID, @Employee_ID, @EmployeeName, @Status,  " +
                                                   " @Amount,  @DiscAmount, @DiscRate, @DiscRateAmt, @DeliveryCharge, @TakeoutCharge, @SurCharge, @Tax, @OrderDate, " +
                                                   " @PaidDate, @PaidCash, @PaidCreditcard, @PaidCheck, @PaidGiftcard, @PaidCashTip, @PaidCreditTip, @PaidCheckTip, " +
                                                   " @PaidGiftTip, @PaidOther, @PaidOtherTip, @Seats, @SyncStatus, @CompanyPaid, @CompanyMemberID ) ";

                                MySqlCommand cmdO = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;
                                // The order ID is sent as text. The per-order modifier delete
                                // above also matched Order_ID against strings from
                                // cloudInvoiceList.
                                cmdO.Parameters.AddWithValue("@Order_ID", pi.OrderID.ToString());
                                cmdO.Parameters.AddWithValue("@OrderNo", pi.OrderNo);
                                cmdO.Parameters.AddWithValue("@OrderType", pi.OrderType);
                                cmdO.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                                cmdO.Parameters.AddWithValue("@Station_ID", pi.StationID);
                                cmdO.Parameters.AddWithValue("@Customer_ID", pi.CustomerID);
                                cmdO.Parameters.AddWithValue("@Employee_ID", pi.OrderEmp);
                                // The cloud employee name is always sent empty; only Employee_ID
                                // carries the employee.
                                cmdO.Parameters.AddWithValue("@EmployeeName", "");
                                cmdO.Parameters.AddWithValue("@Status", pi.Status);
                                cmdO.Parameters.AddWithValue("@Amount", pi.Amount);
                                cmdO.Parameters.AddWithValue("@DiscAmount", pi.DiscAmount);
                                cmdO.Parameters.AddWithValue("@DiscRate", pi.DiscRate);
                                cmdO.Parameters.AddWithValue("@DiscRateAmt", pi.DiscRateAmt);
                                cmdO.Parameters.AddWithValue("@DeliveryCharge", pi.DeliveryCharge);
                                cmdO.Parameters.AddWithValue("@TakeoutCharge", pi.TakeoutCharge);
                                // SurCharge is not read from the invoice but derived: a
                                // DeliveryCharge of 2.00 and a TakeoutCharge of 1.50 give 3.50,
                                // while both columns are also sent on their own.
                                cmdO.Parameters.AddWithValue("@SurCharge", pi.DeliveryCharge + pi.TakeoutCharge);
                                cmdO.Parameters.AddWithValue("@Tax", pi.Tax);
                                cmdO.Parameters.AddWithValue("@OrderDate", pi.OrderDate);
                                cmdO.Parameters.AddWithValue("@PaidDate", pi.PaidDate);
                                cmdO.Parameters.AddWithValue("@PaidCash", pi.PaidCash);
                                cmdO.Parameters.AddWithValue("@PaidCreditcard", pi.PaidCard);
                                cmdO.Parameters.AddWithValue("@PaidCheck", pi.PaidCheck);
                                cmdO.Parameters.AddWithValue("@PaidGiftcard", pi.PaidGift);
                                cmdO.Parameters.AddWithValue("@PaidCashTip", pi.PaidCashTip);
                                cmdO.Parameters.AddWithValue("@PaidCreditTip", pi.PaidCardTip);
                                cmdO.Parameters.AddWithValue("@PaidCheckTip", pi.PaidCheckTip);
                                cmdO.Parameters.AddWithValue("@PaidGiftTip", pi.PaidGiftTip);
                                cmdO.Parameters.AddWithValue("@PaidOther", pi.PaidOther1);
                                cmdO.Parameters.AddWithValue("@PaidOtherTip", pi.PaidOther1Tip);
                                cmdO.Parameters.AddWithValue("@Seats", pi.Seats);
                                cmdO.Parameters.AddWithValue("@CompanyPaid", pi.CompanyPaid);
                                // CompanyMemberID is taken from the invoice's SOption2 value.
                                cmdO.Parameters.AddWithValue("@CompanyMemberID", pi.SOption2);
                                // SyncStatus is 1 on every row this method inserts: orders,
                                // details, modifiers and pay history.
                                cmdO.Parameters.AddWithValue("@SyncStatus", 1);

                                cmdO.ExecuteNonQuery();

                                //***** details
                                foreach (QuateRio.Model.InvoiceItem di in objItemList)
                                {
                                    sSQL = "";
                                    sSQL = "INSERT INTO Order_Details " +
                                                     " ( OrderDetails_ID, StoreCode, Order_ID, Service_ID, Name, Quantity, Price, " +
                                                     " Subtotal,  Discount, Upcharge, Tax, Status, SyncStatus, CreateDate, CompanyPaid, " +
                                                     " PaidCash, PaidCard, PaidCheck, PaidGift, PaidOther1, PaidOther2, " +
                                                     " C_Cash, C_Card, C_Check, C_Gift, C_Other1, C_Other2 ) " +
                                                  "  VALUES " +
                                                     " ( @OrderDetails_ID, @StoreCode, @Order_ID, @Service_ID, @Name, @Quantity, @Price, @Subtotal, " +
                                                     " @Discount, @Upcharge, @Tax, @Status, @SyncStatus, @CreateDate, @CompanyPaid, " +
                                                     " @PaidCash, @PaidCard, @PaidCheck, @PaidGift, @PaidOther1, @PaidOther2, " +
                                                     " @C_Cash, @C_Card, @C_Check, @C_Gift, @C_Other1, @C_Other2  ) ";

                                    // One insert per remaining item, running inside the same
                                    // transaction as the order insert.
                                    MySqlCommand cmdD = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;
                                    cmdD.Parameters.AddWithValue("@OrderDetails_ID", di.DetailsID.ToString());
                                    cmdD.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                                    // Order_ID here comes from the item's own OrderID, not from
                                    // the order being looped over.
                                    cmdD.Parameters.AddWithValue("@Order_ID", di.OrderID.ToString());
                                    cmdD.Parameters.AddWithValue("@Service_ID", di.MenuID);
                                    cmdD.Parameters.AddWithValue("@Name", di.Name);
                                    cmdD.Parameters.AddWithValue("@Quantity", di.Quantity);
                                    cmdD.Parameters.AddWithValue("@Price", di.Price);
                                    cmdD.Parameters.AddWithValue("@Subtotal", di.Subtotal);
                                    cmdD.Parameters.AddWithValue("@Discount", di.Discount);
                                    cmdD.Parameters.AddWithValue("@Upcharge", di.Upcharge);
                                    cmdD.Parameters.AddWithValue("@Tax", di.Tax);
                                    // Status is always 2 in the cloud, whatever the local item's
                                    // status.
                                    cmdD.Parameters.AddWithValue("@Status", 2);
                                    cmdD.Parameters.AddWithValue("@SyncStatus", 1);
                                    cmdD.Parameters.AddWithValue("@CreateDate", di.CreateDate);
                                    // CompanyItem becomes the string "1" when true and "0"
                                    // otherwise, including when it is false.
                                    cmdD.Parameters.AddWithValue("@CompanyPaid", di.CompanyItem == true ? "1" : "0");

                                    cmdD.Parameters.AddWithValue("@PaidCash", di.PaidCash);
                                    cmdD.Parameters.AddWithValue("@PaidCard", di.PaidCard);
                                    cmdD.Parameters.AddWithValue("@PaidCheck", di.PaidCheck);
                                    cmdD.Parameters.AddWithValue("@PaidGift", di.PaidGift);
                                    cmdD.Parameters.AddWithValue("@PaidOther1", di.PaidOther1);
                                    cmdD.Parameters.AddWithValue("@PaidOther2", di.PaidOther2);

                                    // The C_ amounts are copied unchanged beside the Paid amounts.
                                    cmdD.Parameters.AddWithValue("@C_Cash", di.C_Cash);
                                    cmdD.Parameters.AddWithValue("@C_Card", di.C_Card);
                                    cmdD.Parameters.AddWithValue("@C_Check", di.C_Check);
                                    cmdD.Parameters.AddWithValue("@C_Gift", di.C_Gift);
                                    cmdD.Parameters.AddWithValue("@C_Other1", di.C_Other1);
                                    cmdD.Parameters.AddWithValue("@C_Other2", di.C_Other2);

                                    cmdD.ExecuteNonQuery();

                                    // Items with a null Modifiers list insert no modifier rows,
                                    // and neither does an empty list.
                                    if (di.Modifiers != null)
                                    {
                                        foreach (QuateRio.Model.InvoiceItemModifier pm in di.Modifiers)
                                        {
                                            sSQL = "";
                                            sSQL = "INSERT INTO Order_Details_Modifiers " +
                                                             " ( OrderDetailsModifiers_ID, StoreCode, Order_ID, OrderDetails_ID, Modifier_ID, " +
                                                             " Quantity, Price,  Status, SyncStatus, CreateDate ) " +
                                                          "  VALUES " +
                                                             " ( @OrderDetailsModifiers_ID, @StoreCode, @Order_ID, @OrderDetails_ID, @Modifier_ID, " +
                                                             " @Quantity, @Price,  @Status, @SyncStatus, @CreateDate ) ";

                                            MySqlCommand cmdM = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;
                                            cmdM.Parameters.AddWithValue("@OrderDetailsModifiers_ID", pm.ModifiersID.ToString());
                                            cmdM.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode); ;
                                            cmdM.Parameters.AddWithValue("@Order_ID", pm.OrderID.ToString());
                                            // Links the modifier to the detail row just inserted,
                                            // using the item's DetailsID, while Order_ID comes
                                            // from the modifier record itself.
                                            cmdM.Parameters.AddWithValue("@OrderDetails_ID", di.DetailsID);
                                            cmdM.Parameters.AddWithValue("@Modifier_ID", pm.MenuModifierID);
                                            cmdM.Parameters.AddWithValue("@Quantity", pm.Quantity);
                                            cmdM.Parameters.AddWithValue("@Price", pm.Price);
                                            cmdM.Parameters.AddWithValue("@Status", 2);
                                            cmdM.Parameters.AddWithValue("@SyncStatus", 1);
                                            // The modifier keeps its own CreateDate as loaded. The
                                            // local update before the transaction is what replaces
                                            // modifier dates earlier than 2001 in local data.
                                            cmdM.Parameters.AddWithValue("@CreateDate", pm.CreateDate);
                                            cmdM.ExecuteNonQuery();
                                        }
                                    }
                                }

                            }// not Pending invoices
                        }
                    }
                    List<QuateRio.Model.PayHistory> payList = new List<QuateRio.Model.PayHistory>();
                    Model.PayHistory pPay = new Model.PayHistory();
                    // Pay records for the range are read with the literal "1" and the
                    // culture-formatted bounds. Every record returned is inserted, with no status
                    // filter.
                    pPay.GetPayHistoryInfoPeriod(payList, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "1");

                    // Restarts the counter, so the pay history label follows the same every-tenth
                    // pattern, showing 9/N, 19/N and so on.
                    iCnt = 1;

                    if (payList.Count > 0)
                    {
                        foreach (Model.PayHistory pp in payList)
                        {
                            string msg = "Uploading Pay History " + (iCnt++).ToString() + "/" + payList.Count.ToString();
                            if (iCnt % 10 == 0)
                            {
                                if (this.lblSyncProcess.InvokeRequired)
                                {
                                    this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg });
                                }
                                else
                                {
                                    setProgressLabel(msg);
                                }
                            }

                            sSQL = "";
                            MySqlCommand cmdM = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;

                            sSQL = "INSERT INTO PayHistory " +
                                             " ( PaidDate, StoreCode, Station_ID, Order_ID, Paid, Subtotal, Tax,  PayType, Status,  SyncStatus )" +
                                          "  VALUES " +
                                             " ( @PaidDate, @StoreCode, @Station_ID, @Order_ID, @Paid, @Subtotal, @Tax, @PayType, @Status,  @SyncStatus ) ";

                            MySqlCommand cmdP = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;
                            // The cloud PaidDate is the local record's CreateDate, which matches
                            // the PaidDate range used by the delete above.
                            cmdP.Parameters.AddWithValue("@PaidDate", pp.CreateDate);
                            cmdP.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            // Station_ID is this station's number from StationSetting, not a value
                            // stored with the pay record.
                            cmdP.Parameters.AddWithValue("@Station_ID", StationSetting.StationNo);
                            cmdP.Parameters.AddWithValue("@Order_ID", pp.OrderID);
                            cmdP.Parameters.AddWithValue("@Paid", pp.Paid);
                            // The cloud Subtotal and Tax come from the record's Other4 and Other5
                            // values.
                            cmdP.Parameters.AddWithValue("@Subtotal", pp.Other4);
                            cmdP.Parameters.AddWithValue("@Tax", pp.Other5);
                            cmdP.Parameters.AddWithValue("@PayType", pp.PayType);
                            // Ext1 becomes a 16-bit status. If it can't be converted, for example
                            // from non-numeric text, the exception reaches the catch and the whole
                            // transaction is rolled back.
                            cmdP.Parameters.AddWithValue("@Status", Convert.ToInt16(pp.Ext1));
                            cmdP.Parameters.AddWithValue("@SyncStatus", 1);
                            cmdP.ExecuteNonQuery();
                        }
                    }


                    List<QuateRio.Model.CCTransaction> ccTrList = new List<QuateRio.Model.CCTransaction>();
                    Model.CCTransaction ccTr = new Model.CCTransaction();
                    // Card transactions for the range, read with empty strings for the other
                    // filters. All of them are screened below before any is inserted.
                    ccTr.getCCTransactionsInfo(ccTrList, "", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "", "");

                    // Collects the order IDs to leave out. One ID can appear several times, and
                    // each extra copy only repeats a removal that has already emptied that order.
                    List<Guid> partialRefund = new List<Guid>();

                    // find ref, vo in comments and exclude order 
                    foreach(QuateRio.Model.CCTransaction cc in ccTrList)
                    {
                        // The comment is uppercased, so matching ignores case. A null Comment
                        // throws here and sends the whole sync into the rollback.
                        string sComm = cc.Comment.ToUpper();
                        // Any comment containing REFUND or VOID matches, and the two longer
                        // phrases match through these words as well.
                        if(sComm.Contains("REFUND") || sComm.Contains("VOID")
                            || sComm.Contains("RETURN REFUND") || sComm.Contains("APPROVED VOID"))
                        {
                            partialRefund.Add(cc.OrderID);
                        }
                    }

                    if(partialRefund.Count>0)
                    {
                        foreach(Guid gOrderID in partialRefund)
                        {
                            // Drops every transaction of a flagged order, not just the flagged
                            // one. An order with one sale and one "Approved Void" entry uploads
                            // neither row.
                            ccTrList.RemoveAll(x => x.OrderID == gOrderID);
                        }
                    }

                    // Same counter reset and every-tenth label pattern as the two upload loops
                    // above.
                    iCnt = 1;

                    if (ccTrList.Count > 0)
                    {
                        foreach (QuateRio.Model.CCTransaction cc in ccTrList)
                        {
                            string msg = "Uploading Careditcard " + (iCnt++).ToString() + "/" + ccTrList.Count.ToString();
                            if (iCnt % 10 == 0)
                            {
                                if (this.lblSyncProcess.InvokeRequired)
                                {
                                    this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg });
                                }
                                else
                                {
                                    setProgressLabel(msg);
                                }
                            }

                            sSQL = "";
                            MySqlCommand cmdM = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;

                            sSQL = "INSERT INTO CreditCardTransactions" +
                                             "( StoreCode, CCID, StationID, CustomerID, OrderID, TransactionDate, Amount, BogusNum, ExpDate, AuthCode, RefNum, " +
                                             " InvoiceNos, Message, Comment, Kinds, Tip, NameOnCard, EntryMode, CardType, Status, BatchNum, Type) " +
                                             " VALUES" +
                                             "( @StoreCode, @CCID ,@StationID ,@CustomerID,@OrderID,@TransactionDate,@Amount,@BogusNum,@ExpDate,@AuthCode,@RefNum ," +
                                             " @InvoiceNos,@Message,@Comment, @Kinds,  @Tip ,@NameOnCard  , @EntryMode, @CardType, @Status, @BatchNum, @Type);";

                            // One insert per remaining transaction, with the fields copied from
                            // the local record as they were read.
                            MySqlCommand cmdCC = new MySqlCommand(sSQL, mySqlDB.Connection) as MySqlCommand;
                            cmdCC.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            cmdCC.Parameters.AddWithValue("@CCID", cc.CCID);
                            // As with pay history, StationID is this station's number, not the
                            // value held on the transaction.
                            cmdCC.Parameters.AddWithValue("@StationID", StationSetting.StationNo);
                            cmdCC.Parameters.AddWithValue("@CustomerID", cc.CustomerID);
                            cmdCC.Parameters.AddWithValue("@OrderID", cc.OrderID);
                            cmdCC.Parameters.AddWithValue("@TransactionDate", cc.TrDate);
                            cmdCC.Parameters.AddWithValue("@Amount", cc.Amount);
                            cmdCC.Parameters.AddWithValue("@BogusNum", cc.BogusNum);
                            cmdCC.Parameters.AddWithValue("@ExpDate", cc.ExpDate);
                            cmdCC.Parameters.AddWithValue("@AuthCode", cc.AuthCode);

                            cmdCC.Parameters.AddWithValue("@RefNum", cc.RefNum);
                            cmdCC.Parameters.AddWithValue("@InvoiceNos", cc.InvoiceNos);
                            cmdCC.Parameters.AddWithValue("@Message", cc.Message);
                            cmdCC.Parameters.AddWithValue("@Comment", cc.Comment);
                            cmdCC.Parameters.AddWithValue("@Kinds", cc.Kinds);
                            cmdCC.Parameters.AddWithValue("@Tip", cc.Tip);
                            cmdCC.Parameters.AddWithValue("@NameOnCard", cc.NameOnCard);
                            cmdCC.Parameters.AddWithValue("@EntryMode", cc.EntryMode);
                            cmdCC.Parameters.AddWithValue("@CardType", cc.CardType);
                            cmdCC.Parameters.AddWithValue("@Status", cc.Status);
                            cmdCC.Parameters.AddWithValue("@BatchNum", cc.BatchNum);
                            cmdCC.Parameters.AddWithValue("@Type", cc.Type);
                            cmdCC.ExecuteNonQuery();
                        }
                    }

                    // Makes all the deletes and inserts in the transaction permanent together.
                    // bSynced is set only after this line, so a failed COMMIT is handled like any
                    // other error.
                    new MySqlCommand("COMMIT;", mySqlDB.Connection).ExecuteNonQuery();
                    bSynced = true;

                    string msg6 = "Done.";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { msg6 });
                    }
                    else
                    {
                        setProgressLabel(msg6);
                    }


                }
                catch (Exception ex)
                {
                    // The full exception text is shown. Rows already deleted or inserted in the
                    // cloud are rolled back.
                    try
                    {
                        new MySqlCommand("ROLLBACK;", mySqlDB.Connection).ExecuteNonQuery();
                    }
                    catch { }
                    // ex.ToString() includes the stack trace. The ROLLBACK attempt above has its
                    // own empty catch, so a failed rollback still leads to this message.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // Runs on success and failure alike, so the cloud connection is already closed
                    // before the Done popup below appears.
                    mySqlDB.Close();
                }
            }

            // This popup appears only when the sync completed.
            if (bSynced)
                Util.popupMessage("\n*                              Done.                               *\n\n");

        }
    }
}
