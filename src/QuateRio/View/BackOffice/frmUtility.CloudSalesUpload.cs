/*
 * Copies one date range of local sales data into the cloud MySQL database, then marks the matching
 * local rows as uploaded. DoWorkUpdateCloud runs on a BackgroundWorker and opens the shared cloud
 * connection. It first deletes this store's cloud rows in the range from seven tables. It then
 * loads local orders, card transactions, inventory moves, company member transactions and pay
 * history through the model classes, and inserts them with seven prepared commands whose
 * parameters are refilled row by row. The local flag update and the closing popup run only if
 * every section finished without an exception.
 */
using QuateRio.Common;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reads the range from the dtCloudSyncFrom and dtCloudSyncTo fields, which must be set
        /// before the worker starts. parWorker must have WorkerReportsProgress enabled, because
        /// ReportProgress throws InvalidOperationException otherwise. Progress goes two ways:
        /// through parWorker.ReportProgress for the delete step and the order loop, and straight to
        /// lblSyncProcess through setProgressLabel for the later sections.
        /// </summary>
        private void DoWorkUpdateCloud(System.ComponentModel.BackgroundWorker parWorker)
        {
            // These formatted strings are used only as the parameters of the cloud delete. The
            // model loaders below and the local update at the end take the range in DateTime's
            // default ToString() form, or as DateTime values, so the two sides may not read the
            // same bounds the same way.
            string syncDateFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string syncDateTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            Invoice invoice = new Invoice();
            MySqlDB.SetInstanceToNull();//Just check CNN

            // The cloud connection comes from the MySqlDB singleton, pointed at
            // Global.CloudDBName. All eight commands below run on this one connection, so it must
            // stay open until the finally block closes it.
            MySqlDB cnn = MySqlDB.Instance();
            cnn.DatabaseName = Global.CloudDBName; ;

            // Stays false unless the try block reaches its end. Both the catch path and the
            // failed-connection path leave it false, and the method then returns before any local
            // row is flagged.
            bool bUploaded = false;
            // If the cloud connection cannot be opened, nothing is deleted or uploaded and an error
            // message is shown instead.
            if (cnn.IsConnect() == true)
            {
                    try
                    {
                        Database database = new Database();

                        string delQ = "";
                        // A single command runs all seven deletes, in the order written.
                        // Order_Details and Order_Details_Modifiers are deleted before Orders
                        // because their subqueries look up Order_ID in Orders. If Orders were
                        // emptied first, the subquery would match nothing, and lines created
                        // outside the range would stay behind. BETWEEN includes both bounds.
                        delQ = "Delete From Order_Details                 Where StoreCode = @StoreCode  And ( CreateDate Between @SyncFrom And @SyncTo Or Order_ID In (Select Order_ID From Orders Where StoreCode = @StoreCode And OrderDate Between @SyncFrom And @SyncTo));";
                        delQ += "Delete From Order_Details_Modifiers       Where StoreCode = @StoreCode  And ( CreateDate Between @SyncFrom And @SyncTo Or Order_ID In (Select Order_ID From Orders Where StoreCode = @StoreCode And OrderDate Between @SyncFrom And @SyncTo));";
                        // Orders are cleared by OrderDate. Order lines and modifiers are cleared
                        // by CreateDate or when their order falls inside the range, so a line
                        // created on a different day from its order is cleared with that order.
                        delQ += "Delete From Orders                        Where StoreCode = @StoreCode  And ( OrderDate Between @SyncFrom And @SyncTo);";
                        // Each remaining table is cleared by its own date column and by StoreCode
                        // only. Every table takes only the rows this method inserts, so running
                        // the same range again replaces those rows instead of adding duplicates.
                        delQ += "Delete from CreditCardTransactions        where StoreCode = @StoreCode  And ( TransactionDate Between @SyncFrom And @SyncTo) ;";
                        delQ += "Delete from Inventory                     where StoreCode = @StoreCode  And ( TrDate Between @SyncFrom And @SyncTo) ;";
                        delQ += "Delete from CompanyMemberTransactions     where StoreCode = @StoreCode  And ( TrDate Between @SyncFrom And @SyncTo) ;";
                        delQ += "Delete from PayHistory                    where StoreCode = @StoreCode  And ( PaidDate Between @SyncFrom And @SyncTo) ;";

                        MySqlDB local = new MySqlDB();
                        MySqlDB cloud = new MySqlDB();
                        // The three parameters are shared by every statement in delQ. StoreCode is
                        // Store.CloudStoreCode, the same value written into every inserted row
                        // below, which ties the delete and the inserts to the same store.
                        MySqlCommand cmd = new MySqlCommand(delQ, cnn.Connection);
                        cmd.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        cmd.Parameters.AddWithValue("@SyncFrom", syncDateFrom);
                        cmd.Parameters.AddWithValue("@SyncTo", syncDateTo);


                        // The deletes run and take effect before any insert is attempted. If a
                        // later insert throws, the cloud range stays partly filled until the next
                        // successful run over the same range.
                        cmd.ExecuteNonQuery();
                        // Reports 1 percent once the range has been cleared. The order loop below
                        // reports 99 with a message array instead.
                        parWorker.ReportProgress(1);

                        #region "Insert Query"
                        // Each of the seven commands is built once, with typed parameters, and
                        // reused for every row of its table. Only the parameter values change per
                        // row, so a value left unset in one row would carry over from the row
                        // before.
                        MySqlCommand cmd1, cmd2, cmd3, cmd4, cmd5, cmd6, cmd7;

                        String Export_hdr1 = "";
                        String Export_Itm1 = "";
                        String Export_Mod1 = "";
                        String Export_CC1 = "";
                        String Export_Inventory1 = "";
                        String Export_RF1 = "";
                        String Export_PH1 = "";



                        // The header insert lists SurCharge and EmployeeName as columns. Their
                        // values come from a derived sum and a constant, not from matching invoice
                        // fields.
                        Export_hdr1 = @"INSERT INTO Orders " +
                                       " ( Order_ID , OrderNo, OrderType, StoreCode, Station_ID, Customer_ID, Employee_ID, EmployeeName, Status, " +
                                       " Amount,  DiscAmount, DiscRate, DiscRateAmt, DeliveryCharge, TakeoutCharge, SurCharge, Tax, OrderDate, " +
                                       " PaidDate, PaidCash, PaidCreditcard, PaidCheck, PaidGiftcard, PaidCashTip, PaidCreditTip, PaidCheckTip, PaidGiftTip, PaidOther, PaidOtherTip, Seats, SyncStatus, CompanyPaid, CompanyMemberID, PaidOther2, PaidOther3 ) " +
                                       " VALUES ( @Order_ID, @OrderNo, @OrderType, " +
                                       " @StoreCode, @Station_ID, @Customer_ID, @Employee_ID, @EmployeeName, @Status, @Amount,  @DiscAmount, @DiscRate, @DiscRateAmt, @DeliveryCharge, @TakeoutCharge, @SurCharge, @Tax, @OrderDate, " +
                                       " @PaidDate, @PaidCash, @PaidCreditcard, @PaidCheck, @PaidGiftcard, @PaidCashTip, @PaidCreditTip, @PaidCheckTip, @PaidGiftTip, @PaidOther, @PaidOtherTip, @Seats, @SyncStatus, @CompanyPaid, @CompanyMemberID, @PaidOther2, @PaidOther3 ) ";

                        Export_Itm1 = @"INSERT INTO Order_Details " +
                                         " ( OrderDetails_ID, StoreCode, Order_ID, Service_ID, Name, Quantity, Price,  Subtotal,  Discount, Upcharge, Tax, Status, SyncStatus, CreateDate, CompanyPaid, PaidCash, PaidCard, PaidCheck, PaidGift, PaidOther1, PaidOther2, C_Cash, C_Card, C_Check, C_Gift, C_Other1, C_Other2, PaidOther3,  C_Other3 ) " +
                                         " VALUES ( @OrderDetails_ID, @StoreCode, @Order_ID, @Service_ID, @Name, @Quantity, @Price, @Subtotal,  @Discount, @Upcharge, @Tax, @Status, @SyncStatus, @CreateDate, @CompanyPaid, @PaidCash, @PaidCard, @PaidCheck, @PaidGift, @PaidOther1, @PaidOther2, @C_Cash, @C_Card, @C_Check, @C_Gift, @C_Other1, @C_Other2 ,  @PaidOther3,  @C_Other3  ) ";

                        Export_Mod1 = @"INSERT INTO Order_Details_Modifiers " +
                                        " ( OrderDetailsModifiers_ID, StoreCode, Order_ID, OrderDetails_ID, Modifier_ID, Quantity, Price,  Status, SyncStatus, CreateDate ) " +
                                        " VALUES ( @OrderDetailsModifiers_ID, @StoreCode, @Order_ID, @OrderDetails_ID, @Modifier_ID, @Quantity, @Price,  @Status, @SyncStatus, @CreateDate ) ";

                        // Card rows keep every field of the local transaction except StationID,
                        // which the loop fills with this station's number.
                        Export_CC1 = "INSERT INTO CreditCardTransactions(" +
                            "StoreCode, CCID, StationID, CustomerID, OrderID, TransactionDate, Amount, BogusNum,ExpDate, AuthCode, RefNum, InvoiceNos, Message, Comment, Kinds, Tip, " +
                            "NameOnCard, EntryMode, CardType, Status, BatchNum, Type)" +

                        " VALUES(@StoreCode, @CCID ,@StationID ,@CustomerID,@OrderID,@TransactionDate,@Amount,@BogusNum,@ExpDate,@AuthCode,@RefNum ,@InvoiceNos,@Message,@Comment, @Kinds,  " +
                        "@Tip ,@NameOnCard  , @EntryMode, @CardType, @Status, @BatchNum, @Type);";

                        Export_Inventory1 =
                            "INSERT INTO Inventory " +
                            "( StoreCode,  LocalID,MenuID,OrderID,OrderDetailsID,TrDate,TrType,TrQty,QtyBefore,QtyAfter,Status,SyncStatus )"
                            + " VALUES( @StoreCode, @LocalID, @MenuID, @OrderID, @OrderDetailsID, @TrDate, @TrType, @TrQty, @QtyBefore, @QtyAfter, @Status, @SyncStatus);";


                        // Inserts the company member transaction rows that the later section loads
                        // through CompanyMemberMealCardTr.
                        Export_RF1 = "INSERT INTO CompanyMemberTransactions " +
                                     "( StoreCode,TrKind,MemberID,EmpID,CustomerID,Order_ID,TrDate,UsedAmount,RemainAmount,Action,Comment,BOption1,BOption2,BOption3,SOption1,SOption2,SOption3,IOption1,IOption2,IOption3,Active,SyncStatus )" +
                                     " VALUES( @StoreCode, @TrKind, @MemberID, @EmpID, @CustomerID, @Order_ID, @TrDate, @UsedAmount, @RemainAmount, @Action, @Comment, @BOption1, @BOption2, @BOption3, @SOption1, @SOption2, @SOption3, @IOption1, @IOption2, @IOption3, @Active, @SyncStatus);";

                        // PayHistory rows take their Subtotal and Tax from generic fields of the
                        // local record and their void columns from a lookup of the matching
                        // invoice, as filled in the pay history section.
                        Export_PH1 = @"INSERT INTO PayHistory " +
                                    " ( PaidDate, StoreCode, Station_ID, Order_ID, Paid, Subtotal, Tax,  PayType, Status,  SyncStatus, Tip, OrderDate, OrderEmp, VoidDate, VoidEmp, VoidReason ) " +
                                    " VALUES ( @PaidDate, @StoreCode, @Station_ID, @Order_ID, @Paid, @Subtotal, @Tax, @PayType, @Status,  @SyncStatus, @Tip, @OrderDate, @OrderEmp, @VoidDate, @VoidEmp, @VoidReason ) ";
                        #endregion
                        // All seven insert commands share the cloud connection with the delete
                        // command above.
                        cmd1 = new MySqlCommand(Export_hdr1, cnn.Connection);
                        cmd2 = new MySqlCommand(Export_Itm1, cnn.Connection);
                        cmd3 = new MySqlCommand(Export_Mod1, cnn.Connection);
                        cmd4 = new MySqlCommand(Export_CC1, cnn.Connection);
                        cmd5 = new MySqlCommand(Export_Inventory1, cnn.Connection);
                        cmd6 = new MySqlCommand(Export_RF1, cnn.Connection);
                        cmd7 = new MySqlCommand(Export_PH1, cnn.Connection);

                        #region "Create Header Parameters"
                        // Parameters are bound by name, so their order here does not have to
                        // follow the column order in the INSERT text. Each name must still match a
                        // placeholder in the SQL exactly.
                        cmd1.Parameters.Add("@Order_ID", MySqlDbType.VarChar, 50);
                        cmd1.Parameters.Add("@OrderNo", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@OrderType", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@Station_ID", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@Customer_ID", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@Employee_ID", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@EmployeeName", MySqlDbType.VarChar, 45);
                        cmd1.Parameters.Add("@Status", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@Amount", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@DiscAmount", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@DiscRate", MySqlDbType.Float);
                        cmd1.Parameters.Add("@DiscRateAmt", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@DeliveryCharge", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@TakeoutCharge", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@SurCharge", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@Tax", MySqlDbType.Decimal, 10);
                        cmd1.Parameters.Add("@OrderDate", MySqlDbType.DateTime);
                        cmd1.Parameters.Add("@PaidDate", MySqlDbType.DateTime);
                        cmd1.Parameters.Add("@PaidCash", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidCreditcard", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidCheck", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidGiftcard", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidCashTip", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidCreditTip", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidCheckTip", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidGiftTip", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidOther", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidOtherTip", MySqlDbType.Decimal, 2);
                        
                        cmd1.Parameters.Add("@Seats", MySqlDbType.Int32);
                        cmd1.Parameters.Add("@CompanyPaid", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@CompanyMemberID", MySqlDbType.VarChar, 20);
                        cmd1.Parameters.Add("@PaidOther2", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@PaidOther3", MySqlDbType.Decimal, 2);
                        cmd1.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                        #endregion
                        #region "Create Item Parameters"
                        // Item parameters are declared in a slightly different order from the SQL
                        // column list. This works because MySqlCommand matches parameters by name.
                        cmd2.Parameters.Add("@OrderDetails_ID", MySqlDbType.VarChar, 50);
                        cmd2.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@Order_ID", MySqlDbType.VarChar, 50);
                        cmd2.Parameters.Add("@Service_ID", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@Name", MySqlDbType.VarChar, 45);
                        cmd2.Parameters.Add("@Quantity", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@Price", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@Subtotal", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@Discount", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@Upcharge", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@Tax", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@Status", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@CreateDate", MySqlDbType.DateTime);
                        
                        // CompanyPaid is typed Int16 for items but Decimal for the order header.
                        // The item loop feeds it "1" or "0".
                        cmd2.Parameters.Add("@CompanyPaid", MySqlDbType.Int16);
                        cmd2.Parameters.Add("@PaidCash", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@PaidCard", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@PaidCheck", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@PaidGift", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@PaidOther1", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@PaidOther2", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@C_Cash", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@C_Card", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@C_Check", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@C_Gift", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@C_Other1", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@C_Other2", MySqlDbType.Int32);
                        cmd2.Parameters.Add("@PaidOther3", MySqlDbType.Decimal, 2);
                        cmd2.Parameters.Add("@C_Other3", MySqlDbType.Int32);
                        #endregion
                        #region "Create Item Modefires Parameters"
                        // OrderDetails_ID links each modifier row to its parent item row. The item
                        // loop sets it from the item it is processing.
                        cmd3.Parameters.Add("@OrderDetailsModifiers_ID", MySqlDbType.VarChar, 50);
                        cmd3.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd3.Parameters.Add("@Order_ID", MySqlDbType.VarChar, 50);
                        cmd3.Parameters.Add("@OrderDetails_ID", MySqlDbType.VarChar, 50);
                        cmd3.Parameters.Add("@Modifier_ID", MySqlDbType.Int32);
                        cmd3.Parameters.Add("@Quantity", MySqlDbType.Int32);
                        cmd3.Parameters.Add("@Price", MySqlDbType.Decimal, 2);
                        cmd3.Parameters.Add("@Status", MySqlDbType.Int32);
                        cmd3.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                        cmd3.Parameters.Add("@CreateDate", MySqlDbType.DateTime);
                        #endregion
                        #region "Create CreditCard Parameters"
                        // The card parameter list has no SyncStatus, unlike most other tables
                        // here.
                        cmd4.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd4.Parameters.Add("@CCID", MySqlDbType.VarChar, 50);
                        cmd4.Parameters.Add("@StationID", MySqlDbType.Int32);
                        cmd4.Parameters.Add("@CustomerID", MySqlDbType.Int32);
                        cmd4.Parameters.Add("@OrderID", MySqlDbType.VarChar, 50);
                        cmd4.Parameters.Add("@TransactionDate", MySqlDbType.DateTime);
                        cmd4.Parameters.Add("@Amount", MySqlDbType.Decimal, 2);
                        cmd4.Parameters.Add("@BogusNum", MySqlDbType.VarChar, 5);
                        cmd4.Parameters.Add("@ExpDate", MySqlDbType.VarChar, 10);
                        cmd4.Parameters.Add("@AuthCode", MySqlDbType.VarChar, 15);
                        cmd4.Parameters.Add("@RefNum", MySqlDbType.VarChar, 5);
                        cmd4.Parameters.Add("@InvoiceNos", MySqlDbType.VarChar, 20);
                        cmd4.Parameters.Add("@Message", MySqlDbType.VarChar, 45);
                        cmd4.Parameters.Add("@Comment", MySqlDbType.VarChar, 45);
                        cmd4.Parameters.Add("@Kinds", MySqlDbType.Int32);
                        cmd4.Parameters.Add("@Tip", MySqlDbType.Decimal, 2);
                        cmd4.Parameters.Add("@NameOnCard", MySqlDbType.VarChar, 50);
                        cmd4.Parameters.Add("@EntryMode", MySqlDbType.Int32);
                        cmd4.Parameters.Add("@CardType", MySqlDbType.VarChar, 20);
                        cmd4.Parameters.Add("@Status", MySqlDbType.Int32);
                        cmd4.Parameters.Add("@BatchNum", MySqlDbType.VarChar, 20);
                        cmd4.Parameters.Add("@Type", MySqlDbType.VarChar, 20);
                        #endregion
                        #region "Create Inventory"
                        cmd5.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@LocalID", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@MenuID", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@OrderID", MySqlDbType.VarChar, 50);
                        cmd5.Parameters.Add("@OrderDetailsID", MySqlDbType.VarChar, 50);
                        cmd5.Parameters.Add("@TrDate", MySqlDbType.DateTime);
                        cmd5.Parameters.Add("@TrType", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@TrQty", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@QtyBefore", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@QtyAfter", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@Status", MySqlDbType.Int32);
                        cmd5.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                        #endregion
                        #region"Create Refund/Record"
                        // BOption parameters are Int16, SOption are VarChar and IOption are Int32.
                        // The loop copies the model's fields of the same names into them
                        // unchanged.
                        cmd6.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@TrKind", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@MemberID", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@EmpID", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@CustomerID", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@TrDate", MySqlDbType.DateTime);
                        cmd6.Parameters.Add("@Order_ID", MySqlDbType.VarChar, 50);
                        cmd6.Parameters.Add("@UsedAmount", MySqlDbType.Decimal, 2);
                        cmd6.Parameters.Add("@RemainAmount", MySqlDbType.Decimal, 2);
                        cmd6.Parameters.Add("@Action", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@Comment", MySqlDbType.VarChar, 50);
                        cmd6.Parameters.Add("@BOption1", MySqlDbType.Int16);
                        cmd6.Parameters.Add("@BOption2", MySqlDbType.Int16);
                        cmd6.Parameters.Add("@BOption3", MySqlDbType.Int16);
                        cmd6.Parameters.Add("@SOption1", MySqlDbType.VarChar, 50);
                        cmd6.Parameters.Add("@SOption2", MySqlDbType.VarChar, 50);
                        cmd6.Parameters.Add("@SOption3", MySqlDbType.VarChar, 50);
                        cmd6.Parameters.Add("@IOption1", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@IOption2", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@IOption3", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@Active", MySqlDbType.Int32);
                        cmd6.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                        #endregion
                        #region "Create PayHistory"
                        // VoidDate, VoidEmp and VoidReason are filled by branch logic in the pay
                        // history loop, not copied directly from the PayHistory record.
                        cmd7.Parameters.Add("@PaidDate", MySqlDbType.DateTime);
                        cmd7.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@Station_ID", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@Order_ID", MySqlDbType.VarChar, 50);
                        cmd7.Parameters.Add("@Paid", MySqlDbType.Decimal, 2);
                        cmd7.Parameters.Add("@Subtotal", MySqlDbType.Decimal, 2);
                        cmd7.Parameters.Add("@Tax", MySqlDbType.Decimal, 2);
                        cmd7.Parameters.Add("@PayType", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@Status", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@Tip", MySqlDbType.Decimal, 2);
                        cmd7.Parameters.Add("@OrderDate", MySqlDbType.DateTime);
                        cmd7.Parameters.Add("@OrderEmp", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@VoidDate", MySqlDbType.DateTime);
                        cmd7.Parameters.Add("@VoidEmp", MySqlDbType.Int32);
                        cmd7.Parameters.Add("@VoidReason", MySqlDbType.VarChar, 50);
                        #endregion

                        #region Sync Invouce
                        // invSts is a 1-based position counter. Each section resets it to 1 and
                        // uses it in its progress text.
                        int invSts = 0;
                        string strmsg = "";

                        List<Invoice> invoiceList = new List<Invoice>();
                        Invoice inv = new Invoice();
                        // Fills invoiceList with the local orders for the range. The dates go in
                        // default ToString() form, not the formatted strings used for the cloud
                        // delete.
                        inv.GetCurrentInvoicesInfo(invoiceList, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "287889");


                        // With no orders in the range, nothing is inserted into Orders,
                        // Order_Details or Order_Details_Modifiers. The cloud rows for the range
                        // were still deleted above.
                        if (invoiceList.Count > 0)
                        {                            
                            invSts = 1;
                            foreach (Invoice obj in invoiceList)
                            {
                                strmsg = "Uploading orders " + invSts + "/" + invoiceList.Count;
                                // Reports on the first order and then on every 30th. With 75
                                // orders, messages go out for 1/75, 30/75 and 60/75. The check
                                // runs before the increment, so the number shown is the order
                                // currently being uploaded.
                                if ((invSts % 30) == 0 || invSts == 1)
                                {
                                    // ReportProgress carries a three-element array with the
                                    // message first. Its ProgressChanged handler receives this as
                                    // UserState on the thread that created the worker.
                                    parWorker.ReportProgress(99, new string[] { strmsg, null, null });
                                }
                                invSts++;

                                // Orders whose Status is 1 are skipped entirely: no header, items
                                // or modifiers are uploaded for them. They still count toward the
                                // progress numbers.
                                if (obj.Status != 1)
                                {
                                    List<InvoiceItem> itemInvList = new List<InvoiceItem>();
                                    InvoiceItem items = new InvoiceItem();
                                    // Loads this order's items by its OrderID string, with null as
                                    // the third argument. The list is rebuilt for every order.
                                    items.GetEditInvoiceItemsInfo(itemInvList, obj.OrderID.ToString(), null);
                                    // Drops items flagged Refund and items whose Memo3 is exactly
                                    // "Refund". Items whose Memo3 only contains the word are
                                    // filtered again inside the item loop.
                                    itemInvList.RemoveAll(x => x.Refund == true || x.Memo3 == "Refund");
                                        cmd1.Parameters["@Order_ID"].Value = obj.OrderID.ToString();
                                        cmd1.Parameters["@OrderNo"].Value = obj.OrderNo;
                                        cmd1.Parameters["@OrderType"].Value = obj.OrderType;
                                        cmd1.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                        cmd1.Parameters["@Station_ID"].Value = obj.StationID;
                                        cmd1.Parameters["@Customer_ID"].Value = obj.CustomerID;
                                        cmd1.Parameters["@Employee_ID"].Value = obj.OrderEmp;
                                    // The header always gets an empty EmployeeName. Only the
                                    // employee ID is taken from the order.
                                    cmd1.Parameters["@EmployeeName"].Value = "";
                                        cmd1.Parameters["@Status"].Value = obj.Status;
                                        cmd1.Parameters["@Amount"].Value = obj.Amount;
                                        cmd1.Parameters["@DiscAmount"].Value = obj.DiscAmount;
                                        cmd1.Parameters["@DiscRate"].Value = obj.DiscRate;
                                        cmd1.Parameters["@DiscRateAmt"].Value = obj.DiscRateAmt;
                                        cmd1.Parameters["@DeliveryCharge"].Value = obj.DeliveryCharge;
                                        cmd1.Parameters["@TakeoutCharge"].Value = obj.TakeoutCharge;
                                        // SurCharge is not read from the invoice. It is derived as
                                        // DeliveryCharge plus TakeoutCharge, so a 2.50 delivery
                                        // charge and a 1.00 takeout charge upload a SurCharge of
                                        // 3.50.
                                        cmd1.Parameters["@SurCharge"].Value = obj.DeliveryCharge + obj.TakeoutCharge;
                                        cmd1.Parameters["@Tax"].Value = obj.Tax;
                                        cmd1.Parameters["@OrderDate"].Value = obj.OrderDate;
                                        cmd1.Parameters["@PaidDate"].Value = obj.PaidDate;
                                        cmd1.Parameters["@PaidCash"].Value = obj.PaidCash;
                                        cmd1.Parameters["@PaidCreditcard"].Value = obj.PaidCard;
                                        cmd1.Parameters["@PaidCheck"].Value = obj.PaidCheck;
                                        cmd1.Parameters["@PaidGiftcard"].Value = obj.PaidGift;
                                        cmd1.Parameters["@PaidCashTip"].Value = obj.PaidCashTip;
                                        cmd1.Parameters["@PaidCreditTip"].Value = obj.PaidCardTip;
                                        cmd1.Parameters["@PaidCheckTip"].Value = obj.PaidCheckTip;
                                        cmd1.Parameters["@PaidGiftTip"].Value = obj.PaidGiftTip;
                                        cmd1.Parameters["@PaidOther"].Value = obj.PaidOther1;
                                        cmd1.Parameters["@PaidOtherTip"].Value = obj.PaidOther1Tip;
                                        cmd1.Parameters["@Seats"].Value = obj.Seats;
                                        cmd1.Parameters["@CompanyPaid"].Value = obj.CompanyPaid;
                                        // The company member ID column is filled from the
                                        // invoice's SOption2 field.
                                        cmd1.Parameters["@CompanyMemberID"].Value = obj.SOption2;
                                        cmd1.Parameters["@PaidOther2"].Value = obj.PaidOther2;
                                        cmd1.Parameters["@PaidOther3"].Value = obj.PaidOther3;
                                        cmd1.Parameters["@SyncStatus"].Value = 1;

                                        #region "header.Execute()"
                                        // The header is inserted before its items, even when every
                                        // item was filtered out. An order can therefore appear in
                                        // the cloud with no detail rows.
                                        cmd1.ExecuteNonQuery();
                                        #endregion        
                                        foreach (InvoiceItem item in itemInvList)
                                        {
                                            // Keeps items whose Memo3 is null or does not contain
                                            // "Refund". This test is broader than the exact match
                                            // above: an item with Memo3 "Partial Refund" passes
                                            // the first filter and is skipped here.
                                            if(item.Memo3 == null || item.Memo3.Contains("Refund") == false)
                                            {
                                                cmd2.Parameters["@OrderDetails_ID"].Value = item.DetailsID.ToString();
                                                cmd2.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                                cmd2.Parameters["@Order_ID"].Value = item.OrderID.ToString();
                                                cmd2.Parameters["@Service_ID"].Value = item.MenuID;
                                                cmd2.Parameters["@Name"].Value = item.Name;
                                                cmd2.Parameters["@Quantity"].Value = item.Quantity;
                                                cmd2.Parameters["@Price"].Value = item.Price;
                                                cmd2.Parameters["@Subtotal"].Value = item.Subtotal;
                                                cmd2.Parameters["@Discount"].Value = item.Discount;
                                                cmd2.Parameters["@Upcharge"].Value = item.Upcharge;
                                                cmd2.Parameters["@Tax"].Value = item.Tax;
                        
                                                // Item status follows the order's status. The one
                                                // exception is orders with status 88, where only
                                                // items flagged Refund keep 88 and every other item
                                                // is uploaded with status 2.
                                                if (obj.Status == 88)
                                                {
                                                    if (item.Refund == true) cmd2.Parameters["@Status"].Value = obj.Status;
                                                    else cmd2.Parameters["@Status"].Value = 2;
                                                }
                                                else
                                                {
                                                    cmd2.Parameters["@Status"].Value = obj.Status;
                                                }
                                                cmd2.Parameters["@SyncStatus"].Value = 1;
                                                cmd2.Parameters["@CreateDate"].Value = item.CreateDate;
                                                // CompanyItem is sent as the string "1" or "0" into
                                                // the Int16 parameter.
                                                cmd2.Parameters["@CompanyPaid"].Value = item.CompanyItem ? "1" : "0";
                                                cmd2.Parameters["@PaidCash"].Value = item.PaidCash;
                                                cmd2.Parameters["@PaidCard"].Value = item.PaidCard;
                                                cmd2.Parameters["@PaidCheck"].Value = item.PaidCheck;
                                                cmd2.Parameters["@PaidGift"].Value = item.PaidGift;
                                                cmd2.Parameters["@PaidOther1"].Value = item.PaidOther1;
                                                cmd2.Parameters["@PaidOther2"].Value = item.PaidOther2;
                                                cmd2.Parameters["@C_Cash"].Value = item.C_Cash;
                                                cmd2.Parameters["@C_Card"].Value = item.C_Card;
                                                cmd2.Parameters["@C_Check"].Value = item.C_Check;
                                                cmd2.Parameters["@C_Gift"].Value = item.C_Gift;
                                                cmd2.Parameters["@C_Other1"].Value = item.C_Other1;
                                                cmd2.Parameters["@C_Other2"].Value = item.C_Other2;
                                                cmd2.Parameters["@PaidOther3"].Value = item.PaidOther3;
                                                cmd2.Parameters["@C_Other3"].Value = item.C_Other3;

                                                #region "item.Execute()"
                                                // Each item is inserted before its modifiers, so a
                                                // modifier row is written only after its parent item
                                                // row.
                                                cmd2.ExecuteNonQuery();
                                                #endregion
                                                // An item with a null Modifiers list uploads no
                                                // modifier rows. Modifiers of items that were
                                                // filtered out are never uploaded, because this
                                                // block sits inside the item filter.
                                                if (item.Modifiers != null)
                                                {
                                                    foreach (InvoiceItemModifier m in item.Modifiers)
                                                    {
                                                        cmd3.Parameters["@OrderDetailsModifiers_ID"].Value = m.ModifiersID.ToString();
                                                        cmd3.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                                        cmd3.Parameters["@Order_ID"].Value = m.OrderID.ToString();
                                                        cmd3.Parameters["@OrderDetails_ID"].Value = item.DetailsID;
                                                        cmd3.Parameters["@Modifier_ID"].Value = m.MenuModifierID;
                                                        cmd3.Parameters["@Quantity"].Value = m.Quantity;
                                                        cmd3.Parameters["@Price"].Value = m.Price;
                                                        // Modifiers take the order's status directly. They
                                                        // do not follow the status-88 rule applied to their
                                                        // item.
                                                        cmd3.Parameters["@Status"].Value = obj.Status;
                                                        cmd3.Parameters["@SyncStatus"].Value = 1;
                                                        cmd3.Parameters["@CreateDate"].Value = m.CreateDate;

                                                        #region "modifier.Execute()"
                                                        cmd3.ExecuteNonQuery();
                                                        #endregion
                                                    }
                                                }
                                            }
                                        }
                                }
                            }
                        }
                        #endregion

                        #region Sync CreditCard
                        List<CCTransaction> cctrList = new List<CCTransaction>();
                        CCTransaction ccTransaction = new CCTransaction();
                        // Fills cctrList with the local card transactions for the range. The
                        // empty-string arguments are passed as they stand.
                        ccTransaction.getCCTransactionsInfo(cctrList, "", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "", "");

                        List<Guid> removeLists = new List<Guid>();
                        // A comment is upper-cased before matching, so "Approved Void" and
                        // "approved VOID" both match. Any comment containing REFUND or VOID is
                        // enough to flag the order.
                        foreach (CCTransaction obj in cctrList)
                        {
                            string strTemp = obj.Comment.ToUpper();
                            if (strTemp.Contains("REFUND") || strTemp.Contains("VOID") || strTemp.Contains("RETURN REFUND") || strTemp.Contains("APPROVED VOID"))
                            {
                                // Collects order IDs rather than single transactions. All of an
                                // order's card rows are then dropped together, not just the refund
                                // or void row.
                                removeLists.Add(obj.OrderID);
                            }
                        }
                        if(removeLists.Count>0)
                        {
                            foreach(Guid gOrderID in removeLists)
                            {
                                // Removes every card transaction of a flagged order. If an order
                                // has both a sale and a "VOID" row, neither is uploaded. Repeated
                                // IDs in removeLists only cause an extra pass that removes
                                // nothing.
                                cctrList.RemoveAll(x => x.OrderID == gOrderID);
                            }
                        }
                        


                        invSts = 1;
                        if (cctrList.Count > 0)
                        {
                            foreach (CCTransaction obj in cctrList)
                            {
                                // The message uses the counter before the increment, while the
                                // check below sees it after the increment. For 120 rows the label
                                // shows 49/120 and 99/120, since invSts is then 50 and 100.
                                strmsg = "Uploading Careditcard " + invSts++ + "/" + cctrList.Count;

                                if ((invSts % 50) == 0)
                                {
                                    // Updates the label only every 50th row. The label control has
                                    // to be touched on its own thread, so Invoke marshals
                                    // setProgressLabel to the UI thread when the worker thread is
                                    // running.
                                    if (this.lblSyncProcess.InvokeRequired)
                                    {
                                        lblSyncProcess.Invoke(new ProgressCallback(this.setProgressLabel), new object[] { strmsg });

                                    }
                                    else
                                    {
                                        this.setProgressLabel(strmsg);
                                    }

                                }

                                cmd4.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                cmd4.Parameters["@CCID"].Value = obj.CCID;
                                // StationID is this station's StationSetting.StationNo, not a
                                // value stored on the transaction.
                                cmd4.Parameters["@StationID"].Value = StationSetting.StationNo;
                                cmd4.Parameters["@CustomerID"].Value = obj.CustomerID;
                                cmd4.Parameters["@OrderID"].Value = obj.OrderID;
                                cmd4.Parameters["@TransactionDate"].Value = obj.TrDate;
                                cmd4.Parameters["@Amount"].Value = obj.Amount;
                                cmd4.Parameters["@BogusNum"].Value = obj.BogusNum;
                                cmd4.Parameters["@ExpDate"].Value = obj.ExpDate;
                                cmd4.Parameters["@AuthCode"].Value = obj.AuthCode;
                                cmd4.Parameters["@RefNum"].Value = obj.RefNum;
                                cmd4.Parameters["@InvoiceNos"].Value = obj.InvoiceNos;
                                cmd4.Parameters["@Message"].Value = obj.Message;
                                cmd4.Parameters["@Comment"].Value = obj.Comment;
                                cmd4.Parameters["@Kinds"].Value = obj.Kinds;
                                cmd4.Parameters["@Tip"].Value = obj.Tip;
                                cmd4.Parameters["@NameOnCard"].Value = obj.NameOnCard;
                                cmd4.Parameters["@EntryMode"].Value = obj.EntryMode;
                                cmd4.Parameters["@CardType"].Value = obj.CardType;
                                cmd4.Parameters["@Status"].Value = obj.Status;
                                cmd4.Parameters["@BatchNum"].Value = obj.BatchNum;
                                cmd4.Parameters["@Type"].Value = obj.Type;
                                #region "Executing cctransaction_db"
                                cmd4.ExecuteNonQuery();
                                #endregion
                            }
                        }
                        #endregion

                        #region Sync Inventory
                        List<Inventory> Glist = new List<Inventory>();
                        Inventory inventory = new Inventory();
                        // Fills Glist with the inventory moves in the range. The first argument -1
                        // is passed as it stands.
                        inventory.GetInventoryInfo(Glist, -1, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString());

                        invSts = 1;
                        if (Glist.Count > 0)
                        {
                            foreach (Inventory obj in Glist)
                            {
                                strmsg = "Uploading Inventory " + invSts++ + "/" + Glist.Count;
                                // Unlike the card loop, inventory updates the label on every row,
                                // with one Invoke per row when called from the worker thread.
                                if (this.lblSyncProcess.InvokeRequired)
                                {
                                    lblSyncProcess.Invoke(new ProgressCallback(this.setProgressLabel), new object[] { strmsg });

                                }
                                else
                                {
                                    this.setProgressLabel(strmsg);
                                }

                                cmd5.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                // LocalID keeps the local inventory row's ID in the cloud row.
                                cmd5.Parameters["@LocalID"].Value = obj.ID;
                                cmd5.Parameters["@MenuID"].Value = obj.MenuID;
                                cmd5.Parameters["@OrderID"].Value = obj.OrderID;
                                cmd5.Parameters["@OrderDetailsID"].Value = obj.OrderDetailsID;
                                cmd5.Parameters["@TrDate"].Value = obj.TrDate;
                                cmd5.Parameters["@TrType"].Value = obj.TrType;
                                cmd5.Parameters["@TrQty"].Value = obj.TrQty;
                                cmd5.Parameters["@QtyBefore"].Value = obj.QtyBefore;
                                cmd5.Parameters["@QtyAfter"].Value = obj.QtyAfter;
                                cmd5.Parameters["@Status"].Value = obj.Status;
                                cmd5.Parameters["@SyncStatus"].Value = 1;
                                #region "Executing Inventory_db"
                                cmd5.ExecuteNonQuery();
                                #endregion

                            }
                        }
                        #endregion

                        #region "Sync Refund/Reload"
                        List<CompanyMemberMealCardTr> companyMealCardTrList = new List<CompanyMemberMealCardTr>();
                        CompanyMemberMealCardTr companyMealCardTr = new CompanyMemberMealCardTr();
                        // This loader takes the range as DateTime values rather than strings, and
                        // passes 0 for its two other filters.
                        companyMealCardTr.GetMearCardTrInfo(companyMealCardTrList, 0, 0, dtCloudSyncFrom, dtCloudSyncTo);

                        invSts = 1;
                        if (companyMealCardTrList.Count > 0)
                        {
                            foreach (CompanyMemberMealCardTr obj in companyMealCardTrList)
                            {
                                // The counter is read for the message and then incremented, so the
                                // first row shows 1/N and the last shows N/N.
                                strmsg = "Uploading RF History " + invSts++ + "/" + companyMealCardTrList.Count;
                                if (this.lblSyncProcess.InvokeRequired)
                                {
                                    lblSyncProcess.Invoke(new ProgressCallback(this.setProgressLabel), new object[] { strmsg });

                                }
                                else
                                {
                                    this.setProgressLabel(strmsg);
                                }
                                // The bool Active flag goes to the Int32 column as 1 or 0.
                                int iActive = 0;
                                if (obj.Active == true) iActive = 1;
                                else iActive = 0;


                                cmd6.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                cmd6.Parameters["@TrKind"].Value = obj.TrKind;
                                cmd6.Parameters["@MemberID"].Value = obj.MemberID;
                                cmd6.Parameters["@EmpID"].Value = obj.EmpID;
                                cmd6.Parameters["@CustomerID"].Value = obj.CustomerID;
                                cmd6.Parameters["@TrDate"].Value = obj.TrDate;
                                cmd6.Parameters["@Order_ID"].Value = obj.OrderID;
                                cmd6.Parameters["@UsedAmount"].Value = obj.UsedAmount;
                                cmd6.Parameters["@RemainAmount"].Value = obj.RemainAmount;
                                cmd6.Parameters["@Action"].Value = obj.Action;
                                cmd6.Parameters["@Comment"].Value = obj.Comment;
                                cmd6.Parameters["@BOption1"].Value = obj.BOption1;
                                cmd6.Parameters["@BOption2"].Value = obj.BOption2;
                                cmd6.Parameters["@BOption3"].Value = obj.BOption3;
                                cmd6.Parameters["@SOption1"].Value = obj.SOption1;
                                cmd6.Parameters["@SOption2"].Value = obj.SOption2;
                                cmd6.Parameters["@SOption3"].Value = obj.SOption3;
                                cmd6.Parameters["@IOption1"].Value = obj.IOption1;
                                cmd6.Parameters["@IOption2"].Value = obj.IOption2;
                                cmd6.Parameters["@IOption3"].Value = obj.IOption3;
                                cmd6.Parameters["@Active"].Value = iActive;
                                cmd6.Parameters["@SyncStatus"].Value = 1;

                                #region "mealCardTransactions.Execute()"
                                cmd6.ExecuteNonQuery();
                                #endregion
                            }
                        }
                        #endregion

                        #region "SyncPayHistory.."
                        List<PayHistory> paidHistoryList = new List<PayHistory>();
                        PayHistory paidHistory = new PayHistory();
                        // Fills paidHistoryList with the pay history records in the range. The
                        // last argument "1" is passed as it stands.
                        paidHistory.GetPayHistoryInfoPeriod(paidHistoryList, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "1");

                        invSts = 1;
                        if (paidHistoryList.Count > 0)
                        {
                            foreach (PayHistory obj in paidHistoryList)
                            {
                                // Every record counts toward the progress text, including those
                                // the Ext1 filter below skips. The label text is the same one the
                                // company member loop uses.
                                strmsg = "Uploading RF History " + invSts++ + "/" + paidHistoryList.Count;
                                if (this.lblSyncProcess.InvokeRequired)
                                {
                                    lblSyncProcess.Invoke(new ProgressCallback(this.setProgressLabel), new object[] { strmsg });

                                }
                                else
                                {
                                    this.setProgressLabel(strmsg);
                                }

                                // Reset for each record, so a reason found for one record does not
                                // leak into the next.
                                int iStatus = 0;
                                string VoidReason = "";

                                // Only records whose Ext1 is one of these five codes are uploaded.
                                // The others are skipped without an insert. Convert.ToInt32 below
                                // always receives one of these numeric strings.
                                if (obj.Ext1 == "77" || obj.Ext1 == "87" || obj.Ext1 == "88" || obj.Ext1 == "89" || obj.Ext1 == "99")
                                {
                                    iStatus = Convert.ToInt32(obj.Ext1);
                                    // PaidDate comes from the record's CreateDate. Subtotal and
                                    // Tax come from its Other4 and Other5 fields.
                                    cmd7.Parameters["@PaidDate"].Value = obj.CreateDate;
                                    cmd7.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                                    // Station_ID is this station's number, as in the card section,
                                    // not a value from the record.
                                    cmd7.Parameters["@Station_ID"].Value = StationSetting.StationNo;
                                    cmd7.Parameters["@Order_ID"].Value = obj.OrderID;
                                    cmd7.Parameters["@Paid"].Value = obj.Paid;
                                    cmd7.Parameters["@Subtotal"].Value = obj.Other4;
                                    cmd7.Parameters["@Tax"].Value = obj.Other5;
                                    cmd7.Parameters["@PayType"].Value = obj.PayType;
                                    cmd7.Parameters["@Status"].Value = iStatus;
                                    cmd7.Parameters["@SyncStatus"].Value = 1;
                                    cmd7.Parameters["@Tip"].Value = obj.Tip;
                                    cmd7.Parameters["@OrderDate"].Value = obj.OrderDate;
                                    cmd7.Parameters["@OrderEmp"].Value = obj.OrderEmp;

                                    Invoice invoiceRefund = new Invoice();                                 
                                    List<Invoice> invoiceList1 = new List<Invoice>();
                                    Invoice invoicetemp = new Invoice();
                                    // Looks up the record's order within three days of its
                                    // OrderDate. An order at 10:00 on some day is searched from
                                    // 10:00 three days earlier to 10:00 three days later. The
                                    // first invoice returned is used for the void columns.
                                    invoicetemp.GetInvoicesInfo(invoiceList1, obj.OrderID,1, obj.OrderDate.AddDays(-3).ToString(), obj.OrderDate.AddDays(3).ToString(), -1);
                                    if (invoiceList1.Count > 0)
                                    {
                                        invoiceRefund = invoiceList1[0];
                                        // For every code except 99, VoidPaidReason is matched by
                                        // string against the IDs in Global.pos.dictionaryList. If
                                        // nothing matches, the stored value is used as it is.
                                        // SingleOrDefault throws if two dictionary entries share
                                        // the same ID.
                                        if (iStatus != 99)
                                        {
                                            CDictionary reason = Global.pos.dictionaryList.SingleOrDefault(x => x.ID.ToString() == invoiceRefund.VoidPaidReason);
                                            if (reason == null) VoidReason = invoiceRefund.VoidPaidReason;
                                            else VoidReason = reason.Name.ToString();
                                        }
                                        else
                                        {
                                            VoidReason = "Void Payment";
                                        }


                                        // Code 77 always gets the fixed reason "Void" and takes
                                        // VoidEmployee, not VoidPaidEmp, so the dictionary reason
                                        // found above is not used for it.
                                        if (iStatus == 77)
                                        {
                                            cmd7.Parameters["@VoidDate"].Value = invoiceRefund.VoidPaidDate;
                                            cmd7.Parameters["@VoidEmp"].Value = invoiceRefund.VoidEmployee;
                                            cmd7.Parameters["@VoidReason"].Value = "Void";
                                        }
                                        else if (iStatus == 99)
                                        {
                                            // Code 99 uses the fixed text "Void Payment" set
                                            // above, with the invoice's VoidPaidDate and
                                            // VoidPaidEmp.
                                            cmd7.Parameters["@VoidDate"].Value = invoiceRefund.VoidPaidDate;
                                            cmd7.Parameters["@VoidEmp"].Value = invoiceRefund.VoidPaidEmp;
                                            cmd7.Parameters["@VoidReason"].Value = VoidReason;
                                        }
                                        else if (iStatus == 87)
                                        {
                                            // Code 87 takes the invoice's PaidDate and PaidEmp as
                                            // the void date and employee, and the fixed reason
                                            // "Open Refund".
                                            cmd7.Parameters["@VoidDate"].Value = invoiceRefund.PaidDate;
                                            cmd7.Parameters["@VoidEmp"].Value = invoiceRefund.PaidEmp;
                                            cmd7.Parameters["@VoidReason"].Value = "Open Refund";
                                        }
                                        else
                                        {
                                            // Reached for codes 88 and 89. These use VoidPaidDate
                                            // and VoidPaidEmp with the dictionary-resolved reason.
                                            cmd7.Parameters["@VoidDate"].Value = invoiceRefund.VoidPaidDate;
                                            cmd7.Parameters["@VoidEmp"].Value = invoiceRefund.VoidPaidEmp;
                                            cmd7.Parameters["@VoidReason"].Value = VoidReason;
                                        }
                                    }
                                    else
                                    {
                                        // With no matching invoice, the void date falls back to
                                        // the record's OrderDate, the employee to -1, and the
                                        // reason to a fixed label chosen by code.
                                        cmd7.Parameters["@VoidDate"].Value = obj.OrderDate;
                                        cmd7.Parameters["@VoidEmp"].Value = -1;

                                        if (iStatus == 77) cmd7.Parameters["@VoidReason"].Value = "Void";
                                        else if (iStatus == 87) cmd7.Parameters["@VoidReason"].Value = "Open Refund";
                                        else if (iStatus == 88) cmd7.Parameters["@VoidReason"].Value = "Partial Refund";
                                        else if (iStatus == 89) cmd7.Parameters["@VoidReason"].Value = "Full Refund";
                                        else if (iStatus == 99) cmd7.Parameters["@VoidReason"].Value = "Void Payment";
                                        else cmd7.Parameters["@VoidReason"].Value = "";
                                    
                                    
                                    }

                                    #region "PayHistory Execute"
                                    // Runs once for each record that passed the Ext1 filter, after
                                    // all sixteen parameters have been set in one of the branches
                                    // above.
                                    cmd7.ExecuteNonQuery();
                                    #endregion

                                }
                            }
                        }
                        #endregion

                        // Set only after every section has finished. Any exception thrown earlier
                        // jumps to the catch and skips this line.
                        bUploaded = true;
                        strmsg = "Done.";
                        if (this.lblSyncProcess.InvokeRequired)
                        {
                            lblSyncProcess.Invoke(new ProgressCallback(this.setProgressLabel), new object[] { strmsg });

                        }
                        else
                        {
                            this.setProgressLabel(strmsg);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        // Closes the cloud connection on both the success path and the exception
                        // path, before the local update below runs.
                        cnn.Close();
                    }
            }
            else
            {
                // On this path bUploaded stays false, so the method returns right after the
                // message without touching local data.
                MessageBox.Show("Cannot connect to the cloud database.");
            }

            // Returning here skips the local flag update and the final popup. A failed or partial
            // upload leaves the local rows unmarked, so the range can be sent again.
            if (!bUploaded) return;

            // This Invoice instance is used only to run the local update query.
            Invoice inv1 = new Invoice();
            // This local update runs only after the cloud upload completed. It marks orders and
            // card transactions in the
            // range as uploaded. The dates are inlined in their default ToString() form, not in
            // the formatted strings built at the top.
            string invQry = "Update Orders Set BOption5 = 'true' Where OrderDate Between '" + dtCloudSyncFrom + "' And '" + dtCloudSyncTo + "';";
            // The local update filters by date alone. It also flags orders with Status 1 and card
            // transactions from refunded or voided orders, even though those rows were not sent to
            // the cloud.
            invQry += "Update CCTransactions Set BOption3 = 'true' Where TrDate Between  '" + dtCloudSyncFrom + "' And '" + dtCloudSyncTo + "'";

            // Both UPDATE statements go to updateInvoiceToDBwithQuery as one string, after the
            // cloud connection has already been closed.
            inv1.updateInvoiceToDBwithQuery(invQry);

            // This message pops up once the upload and the local update have finished.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
    }
}
