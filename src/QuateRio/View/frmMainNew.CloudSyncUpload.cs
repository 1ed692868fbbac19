/*
 * Copies the day's local sales and staff records into a cloud MySQL database, then records that
 * the sync ran today. The single method sets a time window from midnight yesterday to the current
 * minute, connects to the cloud database, and inserts in turn invoices with their items and
 * modifiers, card transactions, timecards, inventory movements and company member meal-card
 * transactions. Every inserted row carries the store's cloud code, and invoices and card
 * transactions are also flagged in the local database once sent. One try block covers all
 * sections, so the first failure stops the rest and skips the sync-date update. After the cloud
 * work, optional customer data and external sales uploads run, and the progress of the run is
 * logged to a dated text file throughout.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Speech.Synthesis;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace QuateRio.View
{
    public partial class frmMainNew : System.Windows.Forms.Form
    {
        #region Cloud TR
        /// <summary>
        /// parFirstOrSecond picks which sync-date setting is written at the end: 1 updates
        /// AutoSyncedDate and Store.SyncedDate, and any other value updates AutoSyncedDate2 and
        /// Store.SyncedDate2. Nothing is returned, so a caller learns of success only through those
        /// settings and the log file.
        /// </summary>
        void cloudSyncMissingData(int parFirstOrSecond)
        {
            // The logs folder under the current working directory is created if it is missing
            // before each log write; the same variable is then reused to hold the bare log file
            // name.
            string logFilename = Directory.GetCurrentDirectory() + "\\logs";
            if (!Directory.Exists(logFilename))
            {
                Directory.CreateDirectory(logFilename);
            }

            // The log name is month, day and four-digit year joined with no padding or separators,
            // so month 3 and day 5 give a name that begins with 35 before the year; each write in
            // the run rebuilds it from the clock.
            logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
            Util.writeLogToFile(" *****************  Sync Start     : " + DateTime.Now, logFilename);
            int firstOrSecond = parFirstOrSecond;


            // _dtNow holds midnight at the start of today, with hours, minutes and seconds rebuilt
            // as zero.
            DateTime _dtNow = DateTime.Today;
            _dtNow = new DateTime(_dtNow.Year, _dtNow.Month, _dtNow.Day, 0, 0, 0);
            DateTime current = DateTime.Now;
            // The window runs from midnight yesterday to the current hour and minute of today with
            // seconds dropped. For a run at 14:37:52 it covers yesterday 00:00:00 to today
            // 14:37:00, so records from the last partial minute fall outside it.
            this.dtCloudSyncFrom = _dtNow.AddDays(-1.0);
            this.dtCloudSyncTo = _dtNow.AddHours(current.Hour).AddMinutes(current.Minute).AddSeconds(0.0);

            // When any NFC card type is configured, the end of the window is pulled back 30
            // minutes, so the 14:37 example ends at 14:07 instead; a run made before 00:30 ends
            // the window late on the previous day.
            if (Store.NFCCardType > 0)
            {
                this.dtCloudSyncTo = this.dtCloudSyncTo.AddMinutes(-30);
            }

            // These MySQL-style strings are only logged and handed to the customer data upload;
            // the section queries below get the window through DateTime.ToString, which follows
            // the current culture's format.
            string formatForMySqlFrom = this.dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string formatForMySqlTo = this.dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            logFilename = Directory.GetCurrentDirectory() + "\\logs";
            if (!Directory.Exists(logFilename))
            {
                Directory.CreateDirectory(logFilename);
            }

            logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
            // Logs the window in both its DateTime and MySQL string forms, so what the local
            // queries used can be compared with what the customer data upload received.
            Util.writeLogToFile(" dtCloudSyncFrom: " + this.dtCloudSyncFrom.ToString() + " @@@ dtCloudSyncTo:" + this.dtCloudSyncTo.ToString() + " @@@ formatForMySqlFrom:" + formatForMySqlFrom.ToString() + " @@@ formatForMySqlTo:" + formatForMySqlTo.ToString(), logFilename);

            //Upload Invoices to cloud
            Invoice _invoice = new Invoice();

            // The shared MySQL instance is cleared and fetched again so this run gets a new
            // object, and the cloud database name is set before IsConnect is called. If the
            // connection fails, every upload section and the sync-date update are skipped, but the
            // customer data upload and the end log line still run.
            MySqlDB.SetInstanceToNull();
            MySqlDB mySqlDb = MySqlDB.Instance();
            mySqlDb.DatabaseName = Global.CloudDBName;

            if (mySqlDb.IsConnect())
            {
                // One try block covers all sections: the first exception stops every later
                // section, skips the sync-date update and the external upload, is shown in a
                // message box, and the finally block closes the cloud connection.
                try
                {
                    Database db = new Database();
                    List<Invoice> invoices = new List<Invoice>();
                    // Fills the list with local invoices in the window that have not yet been
                    // clouded; the window goes in as culture-formatted strings and the last
                    // argument is passed through as given.
                    _invoice.GetCurrentInvoicesNotClouded(invoices, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "-287889");
                    logFilename = Directory.GetCurrentDirectory() + "\\logs";
                    if (!Directory.Exists(logFilename))
                    {
                        Directory.CreateDirectory(logFilename);
                    }

                    logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
                    Util.writeLogToFile(" Invoice Count : " + invoices.Count.ToString(), logFilename);

                    if (invoices.Count > 0)
                    {
                        // Each invoice becomes one Orders row followed by its item rows and their
                        // modifier rows, sent as separate commands, so a failure part way through
                        // leaves the rows already inserted in the cloud.
                        foreach (Invoice i in invoices)
                        {
                            logFilename = Directory.GetCurrentDirectory() + "\\logs";
                            if (!Directory.Exists(logFilename))
                            {
                                Directory.CreateDirectory(logFilename);
                            }

                            logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
                            // Each invoice is logged with its order number padded to four
                            // characters and its order ID before any of its rows are sent, so the
                            // last invoice logged in a failed run is the one being uploaded when
                            // the error occurred.
                            Util.writeLogToFile(" Order No     : " + i.OrderNo.ToString().PadLeft(4) + "   " + i.OrderID.ToString(), logFilename);

                            List<InvoiceItem> itemList = new List<InvoiceItem>();
                            InvoiceItem ii = new InvoiceItem();
                            ii.GetEditInvoiceItemsInfo(itemList, i.OrderID.ToString(), null);
                            // Refunded items are dropped, whether marked by the Refund flag or by
                            // Memo3 set to "Refund", so neither they nor their modifiers reach the
                            // cloud.
                            itemList.RemoveAll(x => x.Refund == true || x.Memo3 == "Refund");
                            MySqlCommand en;

                            // Parameters are bound by name, so the order of the AddWithValue calls
                            // below need not follow the column list, but every placeholder in the
                            // statement needs a parameter of the same name.
                            en = new MySqlCommand("INSERT INTO Orders " +
                                    " ( Order_ID " +
                                    " , OrderNo" +
                                    " , OrderType" +
                                    " , StoreCode" +
                                    " , Station_ID" +
                                    " , Customer_ID" +
                                    " , Employee_ID" +
                                    " , EmployeeName" +
                                    " , Status " +
                                    " , Amount " +
                                    " , DiscAmount" +
                                    " , DiscRate" +
                                    " , DiscRateAmt" +
                                    " , DeliveryCharge" +
                                    " , TakeoutCharge" +
                                    " , SurCharge" +
                                    " , Tax" +
                                    " , OrderDate " +
                                    " , PaidDate" +
                                    " , PaidCash" +
                                    " , PaidCreditcard" +
                                    " , PaidCheck" +
                                    " , PaidGiftcard" +
                                    " , PaidCashTip" +
                                    " , PaidCreditTip" +
                                    " , PaidCheckTip" +
                                    " , PaidGiftTip" +
                                    " , PaidOther" +
                                    " , PaidOtherTip" +
                                    " , Seats" +
                                    " , SyncStatus " +
                                    " , CompanyPaid" +
                                    " , CompanyMemberID" +
                                    " , PaidOther2 " +
                                    " , PaidOther3" +
                                    " )  " +
                                    " VALUES " +
                                    " ( @Order_ID" +
                                    " , @OrderNo" +
                                    " , @OrderType" +
                                    " , @StoreCode" +
                                    " , @Station_ID" +
                                    " , @Customer_ID" +
                                    " , @Employee_ID" +
                                    " , @EmployeeName" +
                                    " , @Status" +
                                    " , @Amount" +
                                    " , @DiscAmount" +
                                    " , @DiscRate" +
                                    " , @DiscRateAmt" +
                                    " , @DeliveryCharge" +
                                    " , @TakeoutCharge" +
                                    " , @SurCharge" +
                                    " , @Tax" +
                                    " , @OrderDate" +
                                    " , @PaidDate" +
                                    " , @PaidCash" +
                                    " , @PaidCreditcard" +
                                    " , @PaidCheck" +
                                    " , @PaidGiftcard" +
                                    " , @PaidCashTip" +
                                    " , @PaidCreditTip" +
                                    " , @PaidCheckTip" +
                                    " , @PaidGiftTip" +
                                    " , @PaidOther" +
                                    " , @PaidOtherTip" +
                                    " , @Seats" +
                                    " , @SyncStatus" +
                                    " , @CompanyPaid" +
                                    " , @CompanyMemberID" +
                                    " , @PaidOther2" +
                                    " , @PaidOther3" +
                                    " ) ", mySqlDb.Connection);
                            // Order_ID is sent as text, and StoreCode comes from the store
                            // settings rather than the invoice, so all rows in this run carry the
                            // same store code.
                            en.Parameters.AddWithValue("@Order_ID", i.OrderID.ToString());
                            en.Parameters.AddWithValue("@OrderNo", i.OrderNo);
                            en.Parameters.AddWithValue("@OrderType", i.OrderType);
                            en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            en.Parameters.AddWithValue("@Station_ID", i.StationID);
                            en.Parameters.AddWithValue("@Customer_ID", i.CustomerID);
                            en.Parameters.AddWithValue("@Employee_ID", i.OrderEmp);
                            // Only the employee ID is uploaded; the name column always receives an
                            // empty string.
                            en.Parameters.AddWithValue("@EmployeeName", "");
                            en.Parameters.AddWithValue("@Status", i.Status);
                            en.Parameters.AddWithValue("@Amount", i.Amount);
                            en.Parameters.AddWithValue("@DiscAmount", i.DiscAmount);
                            en.Parameters.AddWithValue("@DiscRate", i.DiscRate);
                            en.Parameters.AddWithValue("@DiscRateAmt", i.DiscRateAmt);
                            en.Parameters.AddWithValue("@DeliveryCharge", i.DeliveryCharge);
                            en.Parameters.AddWithValue("@TakeoutCharge", i.TakeoutCharge);
                            // SurCharge is the sum of the two charges already sent on their own: a
                            // delivery charge of 2.50 and a takeout charge of 1.00 give 3.50.
                            en.Parameters.AddWithValue("@SurCharge", i.DeliveryCharge + i.TakeoutCharge);
                            en.Parameters.AddWithValue("@Tax", i.Tax);

                            en.Parameters.AddWithValue("@OrderDate", i.OrderDate);
                            en.Parameters.AddWithValue("@PaidDate", i.PaidDate);


                            en.Parameters.AddWithValue("@PaidCash", i.PaidCash);
                            // Local payment fields go to differently named cloud columns: PaidCard
                            // to PaidCreditcard, PaidGift to PaidGiftcard, and PaidOther1 with its
                            // tip to PaidOther and PaidOtherTip.
                            en.Parameters.AddWithValue("@PaidCreditcard", i.PaidCard);
                            en.Parameters.AddWithValue("@PaidCheck", i.PaidCheck);
                            en.Parameters.AddWithValue("@PaidGiftcard", i.PaidGift);
                            en.Parameters.AddWithValue("@PaidCashTip", i.PaidCashTip);
                            en.Parameters.AddWithValue("@PaidCreditTip", i.PaidCardTip);
                            en.Parameters.AddWithValue("@PaidCheckTip", i.PaidCheckTip);
                            en.Parameters.AddWithValue("@PaidGiftTip", i.PaidGiftTip);
                            en.Parameters.AddWithValue("@PaidOther", i.PaidOther1);
                            en.Parameters.AddWithValue("@PaidOtherTip", i.PaidOther1Tip);
                            en.Parameters.AddWithValue("@Seats", i.Seats);
                            en.Parameters.AddWithValue("@CompanyPaid", i.CompanyPaid);
                            // The cloud CompanyMemberID column takes the invoice's SOption2 value.
                            en.Parameters.AddWithValue("@CompanyMemberID", i.SOption2);
                            en.Parameters.AddWithValue("@PaidOther2", i.PaidOther2);
                            en.Parameters.AddWithValue("@PaidOther3", i.PaidOther3);
                            // SyncStatus is always 1 here, as on the item, modifier, timecard,
                            // inventory and meal-card rows; the card-transaction insert has no
                            // such column.
                            en.Parameters.AddWithValue("@SyncStatus", 1);
                            // Any error thrown by this insert ends the whole run through the outer
                            // catch, before this invoice's items are sent.
                            en.ExecuteNonQuery();

                            foreach (InvoiceItem ii2 in itemList)
                            {
                                ii2.OrderID.ToString();
                                // When an item has nothing paid through the first or second other
                                // tender, its matching C_Other value is forced to zero before
                                // upload; the third other tender and its C_Other3 are sent as
                                // stored.
                                if (ii2.PaidOther1 == 0.0m)
                                {
                                    ii2.C_Other1 = 0;
                                }
                                if (ii2.PaidOther2 == 0.0m)
                                {
                                    ii2.C_Other2 = 0;
                                }

                                en = new MySqlCommand("INSERT INTO Order_Details " +
                                                    " ( OrderDetails_ID " +
                                                    " , StoreCode " +
                                                    " , Order_ID " +
                                                    " , Service_ID " +
                                                    " , Name " +
                                                    " , Quantity" +
                                                    " , Price" +
                                                    " , Subtotal" +
                                                    " , Discount" +
                                                    " , Upcharge" +
                                                    " , Tax" +
                                                    " , Status " +
                                                    " , SyncStatus " +
                                                    " , CreateDate " +
                                                    " , CompanyPaid " +
                                                    " , PaidCash " +
                                                    " , PaidCard" +
                                                    " , PaidCheck" +
                                                    " , PaidGift" +
                                                    " , PaidOther1" +
                                                    " , PaidOther2" +
                                                    " , C_Cash" +
                                                    " , C_Card" +
                                                    " , C_Check" +
                                                    " , C_Gift" +
                                                    " , C_Other1" +
                                                    " , C_Other2" +
                                                    " , PaidOther3" +
                                                    " , C_Other3" +
                                                    " )  " +
                                                    " VALUES " +
                                                    " ( @OrderDetails_ID" +
                                                    " , @StoreCode" +
                                                    " , @Order_ID" +
                                                    " , @Service_ID" +
                                                    " , @Name" +
                                                    " , @Quantity" +
                                                    " , @Price " +
                                                    " , @Subtotal" +
                                                    " , @Discount" +
                                                    " , @Upcharge" +
                                                    " , @Tax" +
                                                    " , @Status" +
                                                    " , @SyncStatus" +
                                                    " , @CreateDate" +
                                                    " , @CompanyPaid" +
                                                    " , @PaidCash" +
                                                    " , @PaidCard" +
                                                    " , @PaidCheck" +
                                                    " , @PaidGift" +
                                                    " , @PaidOther1" +
                                                    " , @PaidOther2" +
                                                    " , @C_Cash" +
                                                    " , @C_Card" +
                                                    " , @C_Check" +
                                                    " , @C_Gift" +
                                                    " , @C_Other1" +
                                                    " , @C_Other2" +
                                                    " , @PaidOther3" +
                                                    " , @C_Other3" +
                                                    "   ) ", mySqlDb.Connection);

                                // Each item row repeats the store code and the parent order ID,
                                // which ties it to the Orders row sent just before.
                                en.Parameters.AddWithValue("@OrderDetails_ID", ii2.DetailsID.ToString());
                                en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                                en.Parameters.AddWithValue("@Order_ID", ii2.OrderID.ToString());
                                en.Parameters.AddWithValue("@Service_ID", ii2.MenuID);
                                en.Parameters.AddWithValue("@Name", ii2.Name);
                                en.Parameters.AddWithValue("@Quantity", ii2.Quantity);
                                en.Parameters.AddWithValue("@Price", ii2.Price);
                                en.Parameters.AddWithValue("@Subtotal", ii2.Subtotal);
                                en.Parameters.AddWithValue("@Discount", ii2.Discount);
                                en.Parameters.AddWithValue("@Upcharge", ii2.Upcharge);
                                en.Parameters.AddWithValue("@Tax", ii2.Tax);
                                // Item status is taken from the parent invoice, not from the item,
                                // so all items of one invoice share its status; the modifier rows
                                // below do the same.
                                en.Parameters.AddWithValue("@Status", i.Status);
                                en.Parameters.AddWithValue("@SyncStatus", 1);
                                en.Parameters.AddWithValue("@CreateDate", ii2.CreateDate);

                                // CompanyPaid is sent as the string "1" or "0" built from the
                                // item's CompanyItem flag.
                                en.Parameters.AddWithValue("@CompanyPaid", ii2.CompanyItem ? "1" : "0");
                                en.Parameters.AddWithValue("@PaidCash", ii2.PaidCash);
                                en.Parameters.AddWithValue("@PaidCard", ii2.PaidCard);
                                en.Parameters.AddWithValue("@PaidCheck", ii2.PaidCheck);
                                en.Parameters.AddWithValue("@PaidGift", ii2.PaidGift);
                                en.Parameters.AddWithValue("@PaidOther1", ii2.PaidOther1);
                                en.Parameters.AddWithValue("@PaidOther2", ii2.PaidOther2);
                                en.Parameters.AddWithValue("@C_Cash", ii2.C_Cash);
                                en.Parameters.AddWithValue("@C_Card", ii2.C_Card);
                                en.Parameters.AddWithValue("@C_Check", ii2.C_Check);
                                en.Parameters.AddWithValue("@C_Gift", ii2.C_Gift);
                                en.Parameters.AddWithValue("@C_Other1", ii2.C_Other1);
                                en.Parameters.AddWithValue("@C_Other2", ii2.C_Other2);
                                en.Parameters.AddWithValue("@PaidOther3", ii2.PaidOther3);
                                en.Parameters.AddWithValue("@C_Other3", ii2.C_Other3);

                                en.ExecuteNonQuery();
                                //Forloop for Modifiers
                                if (ii2.Modifiers != null)
                                {
                                    // Modifiers are sent only when the item has a list; a null
                                    // list is skipped. Each modifier row links back to its item
                                    // through the item's DetailsID.
                                    foreach (InvoiceItemModifier ii3 in ii2.Modifiers)
                                    {
                                        ii3.OrderID.ToString();

                                        en = new MySqlCommand("INSERT INTO Order_Details_Modifiers " +
                                                        " ( OrderDetailsModifiers_ID " +
                                                        " , StoreCode " +
                                                        " , Order_ID " +
                                                        " , OrderDetails_ID" +
                                                        " , Modifier_ID" +
                                                        " , Quantity" +
                                                        " , Price" +
                                                        " , Status " +
                                                        " , SyncStatus " +
                                                        " , CreateDate " +
                                                        " )  " +
                                                        " VALUES " +
                                                        " ( @OrderDetailsModifiers_ID" +
                                                        " , @StoreCode" +
                                                        " , @Order_ID" +
                                                        " , @OrderDetails_ID" +
                                                        " , @Modifier_ID" +
                                                        " , @Quantity" +
                                                        " , @Price" +
                                                        " , @Status" +
                                                        " , @SyncStatus" +
                                                        " , @CreateDate" +
                                                        " ) ", mySqlDb.Connection);

                                        // The modifier's own ID and order ID are sent as text,
                                        // while OrderDetails_ID is passed as the item's DetailsID
                                        // value.
                                        en.Parameters.AddWithValue("@OrderDetailsModifiers_ID", ii3.ModifiersID.ToString());
                                        en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                                        en.Parameters.AddWithValue("@Order_ID", ii3.OrderID.ToString());
                                        en.Parameters.AddWithValue("@OrderDetails_ID", ii2.DetailsID);
                                        en.Parameters.AddWithValue("@Modifier_ID", ii3.MenuModifierID);
                                        en.Parameters.AddWithValue("@Quantity", ii3.Quantity);
                                        en.Parameters.AddWithValue("@Price", ii3.Price);
                                        en.Parameters.AddWithValue("@Status", i.Status);
                                        en.Parameters.AddWithValue("@SyncStatus", 1);
                                        en.Parameters.AddWithValue("@CreateDate", ii3.CreateDate);
                                        en.ExecuteNonQuery();
                                    }
                                }


                            }
                            // The local invoice gets BOption5 set to 'true' only after its Orders,
                            // item and modifier inserts have all run; an exception from any of
                            // them jumps to the outer catch first, so the invoice stays unflagged.
                            string dt = "Update Orders Set BOption5 = 'true' Where OrderID ='" + i.OrderID + "'";
                            i.updateInvoiceToDBwithQuery(dt);
                        }
                    }

                    logFilename = Directory.GetCurrentDirectory() + "\\logs";
                    if (!Directory.Exists(logFilename))
                    {
                        Directory.CreateDirectory(logFilename);
                    }

                    logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
                    Util.writeLogToFile(" ***************** CCTransaction     : " + DateTime.Now, logFilename);

                    //CCTransaction
                    List<CCTransaction> ccList = new List<CCTransaction>();
                    CCTransaction cc = new CCTransaction();
                    // Fills the list with local card transactions in the window that have not yet
                    // been clouded; the empty-string arguments are passed through as given.
                    cc.getCCTransactionsNotClouded(ccList, "", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "", "");

                    if (ccList.Count > 0)
                    {
                        foreach (CCTransaction ii2 in ccList)
                        {
                            // Transactions whose InvoiceNos is the string "0" are neither uploaded
                            // nor flagged locally.
                            if (ii2.InvoiceNos != "0")
                            {
                                // The cloud status comes from the comment, ignoring case: VOID is
                                // checked first and gives 99, otherwise REFUND gives 87, otherwise
                                // the local status is kept. A comment holding both words gets 99.
                                int status = ii2.Status;
                                if (ii2.Comment.ToUpper().Contains("VOID"))
                                {
                                    status = 99;
                                }
                                else if (ii2.Comment.ToUpper().Contains("REFUND"))
                                {
                                    status = 87;
                                }

                                MySqlCommand en = new MySqlCommand("INSERT INTO CreditCardTransactions" +
                                        "( StoreCode" +
                                        ", CCID" +
                                        ", StationID" +
                                        ", CustomerID" +
                                        ", OrderID" +
                                        ", TransactionDate" +
                                        ", Amount" +
                                        ", BogusNum" +
                                        ", ExpDate" +
                                        ", AuthCode" +
                                        ", RefNum" +
                                        ", InvoiceNos" +
                                        ", Message" +
                                        ", Comment" +
                                        ", Kinds" +
                                        ", Tip" +
                                        ", NameOnCard" +
                                        ", EntryMode" +
                                        ", CardType" +
                                        ", Status" +
                                        ", BatchNum" +
                                        ", Type)" +
                                        " VALUES" +
                                        "( @StoreCode" +
                                        ", @CCID" +
                                        ",@StationID" +
                                        ",@CustomerID" +
                                        ",@OrderID" +
                                        ",@TransactionDate" +
                                        ",@Amount" +
                                        ",@BogusNum" +
                                        ",@ExpDate" +
                                        ",@AuthCode" +
                                        ",@RefNum" +
                                        ",@InvoiceNos" +
                                        ",@Message" +
                                        ",@Comment" +
                                        ",@Kinds" +
                                        ", @Tip" +
                                        ",@NameOnCard " +
                                        ",@EntryMode" +
                                        ",@CardType" +
                                        ",@Status" +
                                        ",@BatchNum" +
                                        ",@Type" +
                                        ");", mySqlDb.Connection);

                                en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                                en.Parameters.AddWithValue("@CCID", ii2.CCID);
                                // StationID comes from this station's setting rather than the
                                // transaction, so every uploaded card row carries the number of
                                // the station running the sync.
                                en.Parameters.AddWithValue("@StationID", StationSetting.StationNo);
                                en.Parameters.AddWithValue("@CustomerID", ii2.CustomerID);
                                en.Parameters.AddWithValue("@OrderID", ii2.OrderID);
                                en.Parameters.AddWithValue("@TransactionDate", ii2.TrDate);
                                en.Parameters.AddWithValue("@Amount", ii2.Amount);
                                en.Parameters.AddWithValue("@BogusNum", ii2.BogusNum);
                                en.Parameters.AddWithValue("@ExpDate", ii2.ExpDate);
                                en.Parameters.AddWithValue("@AuthCode", ii2.AuthCode);
                                en.Parameters.AddWithValue("@RefNum", ii2.RefNum);
                                en.Parameters.AddWithValue("@InvoiceNos", ii2.InvoiceNos);
                                en.Parameters.AddWithValue("@Message", ii2.Message);
                                en.Parameters.AddWithValue("@Comment", ii2.Comment);
                                en.Parameters.AddWithValue("@Kinds", ii2.Kinds);
                                en.Parameters.AddWithValue("@Tip", ii2.Tip);
                                en.Parameters.AddWithValue("@NameOnCard", ii2.NameOnCard);
                                en.Parameters.AddWithValue("@EntryMode", ii2.EntryMode);
                                en.Parameters.AddWithValue("@CardType", ii2.CardType);
                                // The status worked out above, not ii2.Status, is what reaches the
                                // cloud.
                                en.Parameters.AddWithValue("@Status", status);
                                en.Parameters.AddWithValue("@BatchNum", ii2.BatchNum);
                                en.Parameters.AddWithValue("@Type", ii2.Type);

                                // The cloud insert runs before the local flag is tried; an error
                                // here ends the run through the outer catch and the transaction
                                // stays unflagged.
                                en.ExecuteNonQuery();

                                // The local mark is done through a separate SQL Server connection,
                                // keyed by CCID, so only this card transaction is flagged.
                                // Errors from this step are swallowed, so the
                                // cloud insert stays even when marking fails, and the row can be
                                // uploaded again next run.
                                string dt = "Update CCTransactions Set BOption3 = 'true' Where CCID ='" + ii2.CCID + "'";
                                SqlServerDB sqlDB = new SqlServerDB();
                                try
                                {
                                    // DbConnect must return true before the connection is opened
                                    // and the update run; when it returns false the transaction
                                    // simply stays unflagged and no error is raised.
                                    if (sqlDB.DbConnect())
                                    {
                                        sqlDB.DbOpen();
                                        sqlDB.DbCommand(dt);
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }

                        }
                    }

                    logFilename = Directory.GetCurrentDirectory() + "\\logs";
                    if (!Directory.Exists(logFilename))
                    {
                        Directory.CreateDirectory(logFilename);
                    }

                    logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
                    Util.writeLogToFile(" ***************** TimeCard     : " + DateTime.Now, logFilename);


                    //Timecard
                    List<Timecard> timecards = new List<Timecard>();
                    Timecard timecard = new Timecard();
                    // Timecards and inventory movements are chosen by date window only, and
                    // nothing marks them afterwards. Overlapping windows, such as yesterday being
                    // read again by a later run, send the same rows again unless cloudSyncAllData
                    // removed the window's cloud rows first.
                    timecard.getTimecardInfo(timecards, "-1", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "-1", "-1");

                    if (timecards.Count > 0)
                    {
                        foreach (Timecard i in timecards)
                        {
                            // Each timecard becomes one row holding its local NewID as LocalID,
                            // with the store code and SyncStatus 1.
                            MySqlCommand en = new MySqlCommand("INSERT INTO Timecard" +
                                        "( LocalID" +
                                        ", StoreCode" +
                                        ",  EmployeeID" +
                                        ", ClockIn" +
                                        ",  ClockOut" +
                                        ",  ClockType" +
                                        ", CreateDate" +
                                        ", Active" +
                                        ", SyncStatus " +
                                        ")" +
                                        " VALUES" +
                                        "( @LocalID" +
                                        ", @StoreCode" +
                                        ",@EmployeeID" +
                                        ",@ClockIn" +
                                        ",@ClockOut" +
                                        ",@ClockType" +
                                        ",@CreateDate" +
                                        ",@Active" +
                                        ",@SyncStatus" +
                                        ");", mySqlDb.Connection);

                            en.Parameters.AddWithValue("@LocalID", i.NewID);
                            en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            en.Parameters.AddWithValue("@EmployeeID", i.EmployeeID);
                            en.Parameters.AddWithValue("@ClockIn", i.ClockIn);
                            en.Parameters.AddWithValue("@ClockOut", i.ClockOut);
                            en.Parameters.AddWithValue("@ClockType", i.ClockType);
                            en.Parameters.AddWithValue("@CreateDate", i.CreateDate);
                            en.Parameters.AddWithValue("@Active", i.Active);
                            en.Parameters.AddWithValue("@SyncStatus", 1);

                            en.ExecuteNonQuery();
                        }
                    }

                    logFilename = Directory.GetCurrentDirectory() + "\\logs";
                    if (!Directory.Exists(logFilename))
                    {
                        Directory.CreateDirectory(logFilename);
                    }

                    logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
                    Util.writeLogToFile(" ***************** Inventory     : " + DateTime.Now, logFilename);

                    //Inventory
                    List<Inventory> inventories = new List<Inventory>();
                    Inventory inv = new Inventory();
                    // Inventory movements are read over the same window, with -1 as the first
                    // filter argument, passed through as given.
                    inv.GetInventoryInfo(inventories, -1, this.dtCloudSyncFrom.ToString(), this.dtCloudSyncTo.ToString());

                    if (inventories.Count > 0)
                    {
                        foreach (Inventory i in inventories)
                        {
                            // The Active flag is turned into 1 or 0 for the cloud Status column.
                            int status = 0;
                            if (i.Active)
                            {
                                status = 1;
                            }

                            MySqlCommand en = new MySqlCommand("INSERT INTO Inventory" +
                                        " ( StoreCode" +
                                        ",  LocalID" +
                                        ",MenuID,OrderID,OrderDetailsID,TrDate," +
                                        "TrType,TrQty,QtyBefore,QtyAfter,Status," +
                                        "SyncStatus " +
                                        ")" +
                                        " VALUES" +
                                        "( @StoreCode" +
                                        ", @LocalID" +
                                        ", @MenuID, @OrderID, @OrderDetailsID, @TrDate, @TrType, @TrQty, @QtyBefore, @QtyAfter, @Status," +
                                        "@SyncStatus);", mySqlDb.Connection);

                            en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            // LocalID holds the local inventory row's ID.
                            en.Parameters.AddWithValue("@LocalID", i.ID);
                            en.Parameters.AddWithValue("@MenuID", i.MenuID);
                            en.Parameters.AddWithValue("@OrderID", i.OrderID);
                            en.Parameters.AddWithValue("@OrderDetailsID", i.OrderDetailsID);
                            en.Parameters.AddWithValue("@TrDate", i.TrDate);
                            en.Parameters.AddWithValue("@TrType", i.TrType);
                            en.Parameters.AddWithValue("@TrQty", i.TrQty);
                            en.Parameters.AddWithValue("@QtyBefore", i.QtyBefore);
                            en.Parameters.AddWithValue("@QtyAfter", i.QtyAfter);
                            en.Parameters.AddWithValue("@Status", status);
                            en.Parameters.AddWithValue("@SyncStatus", 1);

                            en.ExecuteNonQuery();
                        }
                    }
                    logFilename = Directory.GetCurrentDirectory() + "\\logs";
                    if (!Directory.Exists(logFilename))
                    {
                        Directory.CreateDirectory(logFilename);
                    }

                    logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
                    Util.writeLogToFile(" ***************** RF History     : " + DateTime.Now, logFilename);


                    //mealCardHistory

                    List<CompanyMemberMealCardTr> _ComMemberMealTr = new List<CompanyMemberMealCardTr>();
                    CompanyMemberMealCardTr _rComMealCardTr = new CompanyMemberMealCardTr();
                    // Unlike the sections above, the meal-card query receives the window as
                    // DateTime values rather than strings, with both numeric filters set to 0.
                    _rComMealCardTr.GetMearCardTrNotClouded(_ComMemberMealTr, 0, 0, dtCloudSyncFrom, dtCloudSyncTo);


                    if (_ComMemberMealTr.Count > 0)
                    {

                        foreach (CompanyMemberMealCardTr i in _ComMemberMealTr)
                        {
                            // Active is stored in the cloud as 1 or 0.
                            int _Status = 0;
                            if (i.Active)
                            {
                                _Status = 1;
                            }


                            MySqlCommand en = new MySqlCommand("INSERT INTO CompanyMemberTransactions" +
                                       " ( StoreCode" +
                                       ",TrKind" +
                                       ",MemberID,EmpID,CustomerID,Order_ID,TrDate," +
                                       "UsedAmount,RemainAmount,Action,Comment,BOption1,BOption2,BOption3,SOption1,SOption2,SOption3,IOption1,IOption2,IOption3,Active," +
                                       "SyncStatus " +
                                       ")" +
                                       " VALUES" +
                                       "( @StoreCode" +
                                       ", @TrKind" +
                                       ", @MemberID, @EmpID, @CustomerID, @Order_ID, @TrDate, @UsedAmount, @RemainAmount, @Action, @Comment, @BOption1,@BOption2,@BOption3," +
                                       "@SOption1,@SOption2,@SOption3,@IOption1,@IOption2,@IOption3,@Active," +
                                       "@SyncStatus);", mySqlDb.Connection);

                            en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            en.Parameters.AddWithValue("@TrKind", i.TrKind);
                            en.Parameters.AddWithValue("@MemberID", i.MemberID);
                            en.Parameters.AddWithValue("@EmpID", i.EmpID);
                            en.Parameters.AddWithValue("@CustomerID", i.CustomerID);
                            // TrDate is added before Order_ID here, which does no harm because
                            // parameters are matched by name.
                            en.Parameters.AddWithValue("@TrDate", i.TrDate);
                            en.Parameters.AddWithValue("@Order_ID", i.OrderID);
                            en.Parameters.AddWithValue("@UsedAmount", i.UsedAmount);
                            en.Parameters.AddWithValue("@RemainAmount", i.RemainAmount);
                            en.Parameters.AddWithValue("@Action", i.Action);
                            en.Parameters.AddWithValue("@Comment", i.Comment);
                            en.Parameters.AddWithValue("@BOption1", i.BOption1);
                            en.Parameters.AddWithValue("@BOption2", i.BOption2);
                            en.Parameters.AddWithValue("@BOption3", i.BOption3);
                            en.Parameters.AddWithValue("@SOption1", i.SOption1);
                            en.Parameters.AddWithValue("@SOption2", i.SOption2);
                            en.Parameters.AddWithValue("@SOption3", i.SOption3);
                            en.Parameters.AddWithValue("@IOption1", i.IOption1);
                            en.Parameters.AddWithValue("@IOption2", i.IOption2);
                            en.Parameters.AddWithValue("@IOption3", i.IOption3);
                            en.Parameters.AddWithValue("@Active", _Status);
                            en.Parameters.AddWithValue("@SyncStatus", 1);
                            en.ExecuteNonQuery();

                        }

                    }


                    // The sync date is recorded only after every section above has finished
                    // without an exception.
                    Database dbCloud = new Database();
                    string query = "";

                    // A firstOrSecond of 1 updates the AutoSyncedDate row and any other value
                    // updates AutoSyncedDate2; the value written is today's short date in the
                    // current culture's format.
                    if (firstOrSecond == 1)
                    {
                        query = "Update zSetting Set Value = '" + DateTime.Today.ToShortDateString() + "' Where Description = 'AutoSyncedDate'";
                    }
                    else
                    {
                        query = "Update zSetting Set Value = '" + DateTime.Today.ToShortDateString() + "' Where Description = 'AutoSyncedDate2'";
                    }

                    // If the setting update reports failure the method returns at once: the
                    // finally block still closes the cloud connection, but the in-memory synced
                    // date, the external sales upload, the customer data upload and the end log
                    // line are all skipped.
                    if (!dbCloud.updateDatawithQuery(query))
                    {
                        return;
                    }

                    // The in-memory copy is set to the same short-date string that was written to
                    // the setting row.
                    if(firstOrSecond == 1)
                    {
                        Store.SyncedDate = DateTime.Today.ToShortDateString();
                    }
                    else
                    {
                        Store.SyncedDate2 = DateTime.Today.ToShortDateString();
                    }

                    // The external sales upload runs only for NFC card type 2, only after the sync
                    // date has been saved, and only when the external store code is neither empty
                    // nor "-1".
                    if (Store.NFCCardType == 2)
                    {
                        if (Store.TorrarexExternalStoreCode != "" && Store.TorrarexExternalStoreCode != "-1")
                        {
                            uploadSalesToTorrarexServer();
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The full exception text, stack trace included, is shown to the user;
                    // execution then carries on after the try block, so the customer data upload
                    // and the end log line still run.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // The cloud connection is closed whether the sections finished, threw or
                    // returned early.
                    mySqlDb.Close();
                }
            }

            // Customer data is sent with the MySQL-formatted window strings, whether or not the
            // cloud connection succeeded, but not after the early return on a failed setting
            // update.
            if (Store.SendCustomerData == true)
            {
                Util.uploadCustomerData(formatForMySqlFrom, formatForMySqlTo);
            }

            logFilename = Directory.GetCurrentDirectory() + "\\logs";
            if (!Directory.Exists(logFilename))
            {
                Directory.CreateDirectory(logFilename);
            }

            logFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt";
            // The end line is written only when the method reaches this point, so a start line
            // with no matching end line means the run left through the early return or did not
            // finish.
            Util.writeLogToFile(" ***************** Sync End     : " + DateTime.Now, logFilename);
        }
        #endregion

    }
}
