/*
 * Uploads locally held back-office records for the current store to the cloud MySQL database.
 * There is one method each for pay history, credit card transactions, company info, company member
 * transactions and inventory movements. Each method resets the shared MySqlDB instance, points it
 * at Global.CloudDBName and deletes the store's cloud rows. For the date-ranged tables only rows
 * inside the dtCloudSyncFrom–dtCloudSyncTo range are deleted; for company info the store's rows
 * are cleared whole. It then loads the matching local records through the model classes and
 * inserts them one row per statement. Progress text goes to lblSyncProcess through
 * setProgressLabel, and a popup reports Done at the end. Because every run deletes before
 * inserting, repeating a sync over the same range replaces that store's rows rather than adding
 * copies of them.
 */
#region using...

using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.BackOffice;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion using...

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : System.Windows.Forms.Form
    {

        /// <summary>
        /// Replaces this store's cloud PayHistory rows in the date range with the local pay history
        /// entries whose Ext1 is one of the status codes 77, 87, 88, 89 or 99. The void columns are
        /// filled from the first matching local invoice when one is found, and otherwise from the
        /// order date and fixed reason text. One insert command is built up front, and its
        /// parameter values are overwritten for each row.
        /// </summary>
        private void DoWorkUpdatePayHistoryCloud()
        {
            // The fixed yyyy-MM-dd HH:mm:ss form uses a 24-hour hour, so 2:05 PM is written
            // 14:05:00. This is the text the cloud delete compares against PaidDate.
            string sFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string sTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            // The reset comes before Instance(), and DatabaseName is set before IsConnect(), so
            // the connection test below is made against the cloud database named in
            // Global.CloudDBName.
            MySqlDB.SetInstanceToNull();
            var dbMy = MySqlDB.Instance();
            dbMy.DatabaseName = Global.CloudDBName;

            // When the connection test fails, nothing is deleted or uploaded, yet the final popup
            // still reports Done.
            if (dbMy.IsConnect())
            {
                try
                {
                    Database dbcon = new Database();
                    MySqlDB dbSQL;

                    int iCntr = 1;
                    dbSQL = new MySqlDB();

                    string s = "";

                    s = "Delete PayHistory Tr. at Cloud";
                    // The label is updated on the UI thread. When this runs on a worker thread,
                    // InvokeRequired is true and setProgressLabel is marshalled through Invoke;
                    // otherwise it is called directly. Every progress update below follows the
                    // same pattern.
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                    // BETWEEN is inclusive at both ends, so rows stamped exactly at the From or To
                    // time are removed too. The StoreCode condition limits the delete to this
                    // store's rows.
                    string str = "delete from PayHistory where StoreCode = @StoreCode  And ( PaidDate Between @From And @To) ;";
                    MySqlCommand cmdTemp = new MySqlCommand(str, dbMy.Connection);
                    // The range bounds are bound as the formatted strings built above, and MySQL
                    // compares them against the date column.
                    cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    cmdTemp.Parameters.AddWithValue("@From", sFrom);
                    cmdTemp.Parameters.AddWithValue("@To", sTo);
                    // The delete and each later insert execute as separate statements, so an
                    // exception part way through leaves the range holding only the rows inserted
                    // before it.
                    cmdTemp.ExecuteNonQuery();

                    // Created once and reused for every uploaded row. The parameters are declared
                    // with explicit MySQL types below, and only their Value is reassigned inside
                    // the loop.
                    cmdTemp = new MySqlCommand("INSERT INTO PayHistory" +
                    "  ( PaidDate, StoreCode, Station_ID, Order_ID, Paid, Subtotal, Tax," +
                    " PayType, Status,  SyncStatus, Tip, OrderDate, OrderEmp, VoidDate, VoidEmp, VoidReason )" +
                    " VALUES" +
                    " ( @PaidDate, @StoreCode, @Station_ID, @Order_ID, @Paid, @Subtotal, @Tax," +
                    "@PayType, @Status,  @SyncStatus, @Tip, @OrderDate, @OrderEmp, @VoidDate, @VoidEmp, @VoidReason ) ", dbMy.Connection);

                    // These names must match the VALUES placeholders above, because the loop sets
                    // each value by parameter name.
                    cmdTemp.Parameters.Add("@PaidDate", MySqlDbType.DateTime);
                    cmdTemp.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                    cmdTemp.Parameters.Add("@Station_ID", MySqlDbType.Int32);
                    cmdTemp.Parameters.Add("@Order_ID", MySqlDbType.VarChar, 50);
                    cmdTemp.Parameters.Add("@Paid", MySqlDbType.Decimal, 2);
                    cmdTemp.Parameters.Add("@Subtotal", MySqlDbType.Decimal, 2);
                    cmdTemp.Parameters.Add("@Tax", MySqlDbType.Decimal, 2);

                    cmdTemp.Parameters.Add("@PayType", MySqlDbType.Int32);
                    cmdTemp.Parameters.Add("@Status", MySqlDbType.Int32);
                    cmdTemp.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                    cmdTemp.Parameters.Add("@Tip", MySqlDbType.Decimal, 2);
                    cmdTemp.Parameters.Add("@OrderDate", MySqlDbType.DateTime);
                    cmdTemp.Parameters.Add("@OrderEmp", MySqlDbType.Int32);

                    cmdTemp.Parameters.Add("@VoidDate", MySqlDbType.DateTime);
                    cmdTemp.Parameters.Add("@VoidEmp", MySqlDbType.Int32);
                    cmdTemp.Parameters.Add("@VoidReason", MySqlDbType.VarChar, 50);

                    List<PayHistory> myItems = new List<PayHistory>();
                    PayHistory objTable = new PayHistory();
                    // Fills myItems with the local pay history for the form's date range, with the
                    // last argument passed as the text 1.
                    objTable.GetPayHistoryInfoPeriod(myItems, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "1");

                    //Migration
                    iCntr = 1;
                    // With an empty list the loop is skipped, and because the delete has already
                    // run, the range ends up empty in the cloud for this store.
                    if (myItems.Count > 0)
                    {
                        foreach (var item in myItems)
                        {

                            // iCntr++ is a post-increment, so the first entry reads 1/N and the
                            // last N/N. Entries skipped by the status filter below still advance
                            // the count.
                            s = "Uploading Pay History " + iCntr++ + "/" + myItems.Count.ToString();
                            if (lblSyncProcess.InvokeRequired)
                            {
                                lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                            }
                            else
                            {
                                setProgressLabel(s);
                            }
                            int iHistoryStatus = 0;
                            string sReasonName = "";
                            // Only entries whose Ext1 is exactly one of these five strings are
                            // uploaded. Any other value, including null, falls through, and that
                            // entry produces no insert.
                            if (item.Ext1 == "77" || item.Ext1 == "87" || item.Ext1 == "88" || item.Ext1 == "89" || item.Ext1 == "99")
                            {
                                // Ext1 has just matched one of five numeric strings, so this
                                // conversion cannot fail, and iHistoryStatus is 77, 87, 88, 89 or
                                // 99 from here on.
                                iHistoryStatus = Convert.ToInt32(item.Ext1);
                                // PaidDate comes from the entry's CreateDate. The station is this
                                // machine's StationNo rather than a value stored on the entry.
                                cmdTemp.Parameters["@PaidDate"].Value = item.CreateDate;
                                cmdTemp.Parameters["@StoreCode"].Value = Common.Store.CloudStoreCode;
                                cmdTemp.Parameters["@Station_ID"].Value = Common.StationSetting.StationNo;
                                cmdTemp.Parameters["@Order_ID"].Value = item.OrderID;
                                cmdTemp.Parameters["@Paid"].Value = item.Paid;
                                // Subtotal and Tax are taken from the entry's Other4 and Other5
                                // fields.
                                cmdTemp.Parameters["@Subtotal"].Value = item.Other4;
                                cmdTemp.Parameters["@Tax"].Value = item.Other5;

                                cmdTemp.Parameters["@PayType"].Value = item.PayType;
                                cmdTemp.Parameters["@Status"].Value = iHistoryStatus;
                                // Every uploaded pay history row is stamped with SyncStatus 1.
                                cmdTemp.Parameters["@SyncStatus"].Value = 1;
                                cmdTemp.Parameters["@Tip"].Value = item.Tip;
                                cmdTemp.Parameters["@OrderDate"].Value = item.OrderDate;
                                cmdTemp.Parameters["@OrderEmp"].Value = item.OrderEmp;

                                Invoice invoiceRefund = new Invoice();
                                List<Invoice> tmpInvoice = new List<Invoice>();
                                Invoice objInvoice = new Invoice();
                                // Looks up the order's invoice within three days either side of
                                // its OrderDate, with 1 and -1 passed as the remaining filters.
                                // When several invoices come back, only the first is used.
                                objInvoice.GetInvoicesInfo(tmpInvoice, item.OrderID, 1, item.OrderDate.AddDays(-3).ToString(), item.OrderDate.AddDays(3).ToString(), -1);
                                if (tmpInvoice.Count > 0)
                                {
                                    invoiceRefund = tmpInvoice[0];

                                    // For every status except 99, the reason name is resolved
                                    // through the POS dictionary. Status 99 uses the fixed text
                                    // Void Payment here and in the no-invoice branch alike.
                                    if (iHistoryStatus != 99)
                                    {
                                        // Finds the dictionary entry whose ID, as text, equals the
                                        // invoice's VoidPaidReason. SingleOrDefault returns null
                                        // when none match but throws when more than one does, and
                                        // that exception reaches the catch below and ends the
                                        // upload.
                                        var temp1 = Global.pos.dictionaryList.SingleOrDefault(x => x.ID.ToString() == invoiceRefund.VoidPaidReason);
                                        if (temp1 == null)
                                        {
                                            // With no dictionary match, the stored reason value is
                                            // sent as it is. For example, a VoidPaidReason of 12
                                            // with no entry of ID 12 uploads the text 12.
                                            sReasonName = invoiceRefund.VoidPaidReason;
                                        }
                                        else
                                        {
                                            sReasonName = temp1.Name.ToString();
                                        }
                                    }
                                    else
                                    {
                                        sReasonName = "Void Payment";
                                    }

                                    // Status 77 uses VoidPaidDate, VoidEmployee and the text Void,
                                    // ignoring sReasonName. Status 99 uses VoidPaidDate,
                                    // VoidPaidEmp and Void Payment. Status 87 uses the invoice's
                                    // PaidDate and PaidEmp with Open Refund. Statuses 88 and 89
                                    // reach the final else, with VoidPaidDate, VoidPaidEmp and the
                                    // resolved reason name.
                                    if (iHistoryStatus == 77)
                                    {
                                        cmdTemp.Parameters["@VoidDate"].Value = invoiceRefund.VoidPaidDate;
                                        cmdTemp.Parameters["@VoidEmp"].Value = invoiceRefund.VoidEmployee;
                                        cmdTemp.Parameters["@VoidReason"].Value = "Void";
                                    }
                                    else if (iHistoryStatus == 99)
                                    {
                                        cmdTemp.Parameters["@VoidDate"].Value = invoiceRefund.VoidPaidDate;
                                        cmdTemp.Parameters["@VoidEmp"].Value = invoiceRefund.VoidPaidEmp;
                                        cmdTemp.Parameters["@VoidReason"].Value = sReasonName;
                                    }
                                    else if (iHistoryStatus == 87)
                                    {
                                        cmdTemp.Parameters["@VoidDate"].Value = invoiceRefund.PaidDate;
                                        cmdTemp.Parameters["@VoidEmp"].Value = invoiceRefund.PaidEmp;
                                        cmdTemp.Parameters["@VoidReason"].Value = "Open Refund";
                                    }
                                    else
                                    {
                                        cmdTemp.Parameters["@VoidDate"].Value = invoiceRefund.VoidPaidDate;
                                        cmdTemp.Parameters["@VoidEmp"].Value = invoiceRefund.VoidPaidEmp;
                                        cmdTemp.Parameters["@VoidReason"].Value = sReasonName;
                                    }
                                }
                                else
                                {
                                    // Without a matching invoice, the void date falls back to the
                                    // order date and the void employee to -1. Every branch here
                                    // and above sets all three void parameters, so no value from
                                    // the previous row carries over through the reused command.
                                    cmdTemp.Parameters["@VoidDate"].Value = item.OrderDate;
                                    cmdTemp.Parameters["@VoidEmp"].Value = -1;
                                    // The reason text comes from the status alone. The default
                                    // case is not reached from this path, because iHistoryStatus
                                    // is always one of the five listed codes.
                                    switch (iHistoryStatus)
                                    {
                                        case 77:
                                            cmdTemp.Parameters["@VoidReason"].Value = "Void";
                                            break;
                                        case 87:
                                            cmdTemp.Parameters["@VoidReason"].Value = "Open Refund";
                                            break;
                                        case 88:
                                            cmdTemp.Parameters["@VoidReason"].Value = "Partial Refund";
                                            break;
                                        case 89:
                                            cmdTemp.Parameters["@VoidReason"].Value = "Full Refund";
                                            break;
                                        case 99:
                                            cmdTemp.Parameters["@VoidReason"].Value = "Void Payment";
                                            break;
                                        default:
                                            cmdTemp.Parameters["@VoidReason"].Value = "";
                                            break;
                                    }
                                }

                                // Runs inside the status check, so each accepted entry gives
                                // exactly one cloud row and skipped entries give none.
                                cmdTemp.ExecuteNonQuery();
                            }

                        }
                    }

                    // Set only after every entry has been processed; an exception jumps past it to
                    // the catch.
                    s = "Done.";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the delete, an invoice lookup, the dictionary match or an
                    // insert is shown with the full exception text, and the remaining entries are
                    // not uploaded.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // The connection is closed on success and on failure alike, but only on the
                    // path where IsConnect succeeded.
                    dbMy.Close();
                }
            }
            // Reached on every path, including a failed connection or a caught exception, so this
            // popup alone does not show that the upload worked.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }

        /// <summary>
        /// Replaces this store's cloud CreditCardTransactions rows in the date range with the local
        /// card transactions for the same range. Unlike the pay history upload, it builds a new
        /// insert command for each row, lets AddWithValue infer the parameter types, and derives
        /// the status from the transaction comment.
        /// </summary>
        private void DoWorkUpdateCreditcardCloud()
        {
            // Uses the same fixed format as the pay history upload, so the delete bounds are
            // compared to the second.
            string sFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string sTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            MySqlDB.SetInstanceToNull();
            var dbMy = MySqlDB.Instance();
            dbMy.DatabaseName = Global.CloudDBName;

            if (dbMy.IsConnect())
            {
                try
                {
                    Database dbcon = new Database();
                    MySqlDB dbSQL;

                    int iCntr = 1;
                    dbSQL = new MySqlDB();

                    string s = "";

                    s = "Delete Creditcard Tr. at Cloud";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                    // The delete keys on TransactionDate with inclusive BETWEEN bounds and touches
                    // only this store's rows.
                    string str = "delete from CreditCardTransactions where StoreCode = @StoreCode  And ( TransactionDate Between @From And @To) ;";
                    MySqlCommand cmdTemp = new MySqlCommand(str, dbMy.Connection);
                    cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    cmdTemp.Parameters.AddWithValue("@From", sFrom);
                    cmdTemp.Parameters.AddWithValue("@To", sTo);
                    cmdTemp.ExecuteNonQuery();

                    List<CCTransaction> myItems = new List<CCTransaction>();
                    CCTransaction objTable = new CCTransaction();

                    // Loads the local card transactions for the date range, passing empty strings
                    // for the other three filters.
                    objTable.getCCTransactionsInfo(myItems, "", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "", "");


                    List<Guid> myOrdersCC = new List<Guid>();

                    //Migration
                    iCntr = 1;
                    // With no local transactions, the loop is skipped, and the range is left empty
                    // in the cloud because the delete has already run.
                    if (myItems.Count > 0)
                    {
                        foreach (var item in myItems)
                        {
                            // iCntr is incremented while s is built, so the check below sees the
                            // next number. Item k is shown only when k + 1 is a multiple of 50, so
                            // the label reads 49/N, then 99/N, then 149/N. With fewer than 49
                            // transactions, no upload progress appears before Done.
                            s = "Uploading Careditcard " + iCntr++ + "/" + myItems.Count.ToString();
                            if (iCntr % 50 == 0)
                            {
                                if (lblSyncProcess.InvokeRequired)
                                {
                                    lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                                }
                                else
                                {
                                    setProgressLabel(s);
                                }
                            }
                            // Refill transactions are uploaded with Kinds 999. The change is made
                            // on the loaded item itself, not only on the parameter value.
                            if (item.Type == "Refill")
                            {
                                item.Kinds = 999;
                            }

                            int Status = item.Status;

                            // The comment overrides the stored status: text containing VOID in any
                            // letter case gives 99, otherwise text containing REFUND gives 87,
                            // otherwise item.Status is kept. VOID is tested first, so a comment
                            // with both words gives 99. A null Comment throws here, and the catch
                            // ends the upload.
                            if (item.Comment.ToUpper().Contains("VOID"))
                            {
                                Status = 99;
                            }
                            else if (item.Comment.ToUpper().Contains("REFUND"))
                            {
                                Status = 87;
                            }

                            cmdTemp = new MySqlCommand("", dbMy.Connection);
                            // A fresh command is built for every row, so parameters added with
                            // AddWithValue never pile up across iterations. Their MySQL types are
                            // inferred from the .NET type of each value.
                            cmdTemp = new MySqlCommand("INSERT INTO CreditCardTransactions" +
                              "( StoreCode, CCID, StationID, CustomerID, OrderID, TransactionDate, Amount, BogusNum, ExpDate, AuthCode, RefNum, InvoiceNos, Message, Comment, Kinds, Tip, NameOnCard, EntryMode, CardType, Status, BatchNum, Type) " +
                              " VALUES" +
                              "( @StoreCode, @CCID ,@StationID ,@CustomerID,@OrderID,@TransactionDate,@Amount,@BogusNum,@ExpDate,@AuthCode,@RefNum ,@InvoiceNos,@Message,@Comment, @Kinds,  @Tip ,@NameOnCard  , @EntryMode, @CardType, @Status, @BatchNum, @Type);", dbMy.Connection);

                            cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                            cmdTemp.Parameters.AddWithValue("@CCID", item.CCID);
                            // The station is this machine's StationNo, not a value read from the
                            // transaction.
                            cmdTemp.Parameters.AddWithValue("@StationID", Common.StationSetting.StationNo);
                            cmdTemp.Parameters.AddWithValue("@CustomerID", item.CustomerID);
                            cmdTemp.Parameters.AddWithValue("@OrderID", item.OrderID);
                            cmdTemp.Parameters.AddWithValue("@TransactionDate", item.TrDate);
                            cmdTemp.Parameters.AddWithValue("@Amount", item.Amount);
                            cmdTemp.Parameters.AddWithValue("@BogusNum", item.BogusNum);
                            cmdTemp.Parameters.AddWithValue("@ExpDate", item.ExpDate);
                            cmdTemp.Parameters.AddWithValue("@AuthCode", item.AuthCode);
                            cmdTemp.Parameters.AddWithValue("@RefNum", item.RefNum);

                            cmdTemp.Parameters.AddWithValue("@InvoiceNos", item.InvoiceNos);
                            cmdTemp.Parameters.AddWithValue("@Message", item.Message);
                            cmdTemp.Parameters.AddWithValue("@Comment", item.Comment);
                            cmdTemp.Parameters.AddWithValue("@Kinds", item.Kinds);
                            cmdTemp.Parameters.AddWithValue("@Tip", item.Tip);
                            cmdTemp.Parameters.AddWithValue("@NameOnCard", item.NameOnCard);
                            cmdTemp.Parameters.AddWithValue("@EntryMode", item.EntryMode);
                            cmdTemp.Parameters.AddWithValue("@CardType", item.CardType);
                            // Sends the comment-derived Status from above rather than item.Status.
                            cmdTemp.Parameters.AddWithValue("@Status", Status);
                            cmdTemp.Parameters.AddWithValue("@BatchNum", item.BatchNum);
                            cmdTemp.Parameters.AddWithValue("@Type", item.Type);

                            // Each transaction is inserted as its own statement, one database
                            // round trip per row.
                            cmdTemp.ExecuteNonQuery();


                        }
                    }


                    s = "Done.";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                }
                catch (Exception ex)
                {
                    // The first failure is shown with its full exception text, and the
                    // transactions after it are not uploaded.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    dbMy.Close();
                }
            }
            // Shown whether or not the connection opened or any row was inserted.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
        /// <summary>
        /// Replaces every cloud CompanyInfo row for this store with all local company records. No
        /// date range applies here: the delete clears the store's rows whole, and the local read
        /// has no filter.
        /// </summary>
        private void DoWorkUpdateCompanyCloud()
        {
            string s = "";
            MySqlDB.SetInstanceToNull();
            var dbMy = MySqlDB.Instance();
            dbMy.DatabaseName = Global.CloudDBName;

            if (dbMy.IsConnect())
            {
                try
                {
                    // The label update uses the same UI-thread marshalling as the other uploads.
                    s = "Delete CompanyInfo at Cloud";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }

                    Database dbcon = new Database();
                    string str = "" +
                     "Delete from CompanyInfo where StoreCode = @StoreCode";
                    MySqlDB dbSQL = new MySqlDB();
                    dbSQL = new MySqlDB();

                    MySqlCommand cmdTemp = new MySqlCommand(str, dbMy.Connection);
                    cmdTemp.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    // Runs before the local read, so the cloud holds no company rows for this
                    // store until the inserts below finish. An exception in between leaves the
                    // table partly filled.
                    cmdTemp.ExecuteNonQuery();


                    List<CompanyInfo> myItems = new List<CompanyInfo>();
                    CompanyInfo objTable = new CompanyInfo();
                    // GetCompanyInfo receives only the list to fill.
                    objTable.GetCompanyInfo(myItems);


                    //Migration
                    int iCntr = 1;
                    // When there are no local company records, the store's cloud rows stay deleted
                    // and nothing is inserted.
                    if (myItems.Count > 0)
                    {
                        foreach (var item in myItems)
                        {
                            s = "Uploading CompanyInfo " + iCntr++ + "/" + myItems.Count.ToString();
                            if (lblSyncProcess.InvokeRequired)
                            {
                                lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                            }
                            else
                            {
                                setProgressLabel(s);
                            }

                            MySqlCommand cmdtemp1 = new MySqlCommand("", dbMy.Connection);
                            // A new command per row, so each record's AddWithValue parameters
                            // start from an empty collection.
                            cmdtemp1 = new MySqlCommand("INSERT INTO CompanyInfo ( LocalID, StoreCode,  Code, Name,  Department,  CompanyID, Active , SyncStatus ) " +
                             " VALUES" +
                             "( @LocalID, @StoreCode,  @Code, @Name,  @Department,  @CompanyID, @Active,@SyncStatus);", dbMy.Connection);

                            // The local record's ID is stored in the cloud LocalID column next to
                            // the store code.
                            cmdtemp1.Parameters.AddWithValue("@LocalID", item.ID);
                            cmdtemp1.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                            cmdtemp1.Parameters.AddWithValue("@Code", item.Code);
                            cmdtemp1.Parameters.AddWithValue("@Name", item.Name);
                            cmdtemp1.Parameters.AddWithValue("@Department", item.Department);
                            cmdtemp1.Parameters.AddWithValue("@CompanyID", item.CompanyID);
                            cmdtemp1.Parameters.AddWithValue("@Active", item.Active);
                            // Every uploaded company row is marked SyncStatus 1.
                            cmdtemp1.Parameters.AddWithValue("@SyncStatus", 1);
                            cmdtemp1.ExecuteNonQuery();


                        }
                    }


                    s = "Done.";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown with its full exception text, and the remaining company
                    // records are not inserted.
                    MessageBox.Show(ex.ToString());
                }
            }
            // Shown on every path, including when the connection check fails.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
        /// <summary>
        /// Replaces this store's cloud CompanyMemberTransactions rows in the date range with the
        /// local meal card transactions for the same range. The Active flag is converted to 1 or 0
        /// on the way.
        /// </summary>
        private void DoWorkUpdateRFTransactions()
        {
            string sFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string sTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            MySqlDB.SetInstanceToNull();
            var dbMy = MySqlDB.Instance();
            dbMy.DatabaseName = Global.CloudDBName;

            if (dbMy.IsConnect())
            {
                try
                {
                    Database dbcon = new Database();
                    MySqlDB dbSQL;

                    int iCntr = 1;
                    dbSQL = new MySqlDB();

                    string s = "";

                    s = "Delete RF Transactions. at Cloud";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                    // The cloud table is cleared by TrDate within the inclusive range, for this
                    // store only.
                    string str = "delete from CompanyMemberTransactions where StoreCode = @StoreCode  And ( TrDate Between @From And @To) ;";
                    MySqlCommand cmdTemp = new MySqlCommand(str, dbMy.Connection);
                    cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    cmdTemp.Parameters.AddWithValue("@From", sFrom);
                    cmdTemp.Parameters.AddWithValue("@To", sTo);
                    // As in the other uploads, this delete has already run by the time any insert
                    // fails, so a failure part way leaves the range partly filled.
                    cmdTemp.ExecuteNonQuery();


                    List<CompanyMemberMealCardTr> myItems = new List<CompanyMemberMealCardTr>();
                    CompanyMemberMealCardTr objTable = new CompanyMemberMealCardTr();
                    // The date range is passed here as the DateTime values themselves rather than
                    // as text, and the two zero arguments are passed unchanged.
                    objTable.GetMearCardTrInfo(myItems, 0, 0, dtCloudSyncFrom, dtCloudSyncTo);


                    //Migration
                    iCntr = 1;
                    // An empty list leaves the range with no cloud rows for this store.
                    if (myItems.Count > 0)
                    {
                        foreach (var item in myItems)
                        {
                            s = "Uploading RF History " + iCntr++ + "/" + myItems.Count.ToString();
                            if (lblSyncProcess.InvokeRequired)
                            {
                                lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                            }
                            else
                            {
                                setProgressLabel(s);
                            }
                            // Built anew for each row. The parameter order below differs from the
                            // column list, which has no effect because the values bind by name.
                            cmdTemp = new MySqlCommand("INSERT INTO CompanyMemberTransactions" +
                            "  ( StoreCode,TrKind,MemberID,EmpID,CustomerID,Order_ID,TrDate,UsedAmount,RemainAmount,Action,Comment,BOption1,BOption2,BOption3,SOption1,SOption2,SOption3,IOption1,IOption2,IOption3,Active,SyncStatus ) " +
                            " VALUES" +
                            "( @StoreCode, @TrKind, @MemberID, @EmpID, @CustomerID, @Order_ID, @TrDate, @UsedAmount, @RemainAmount, @Action, @Comment, @BOption1, @BOption2, @BOption3, @SOption1, @SOption2, @SOption3, @IOption1, @IOption2, @IOption3, @Active, @SyncStatus);", dbMy.Connection);

                            // A true Active flag becomes 1, and false becomes 0, for the Active
                            // column.
                            int iActive = 0;
                            if (item.Active)
                            {
                                iActive = 1;
                            }
                            cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                            cmdTemp.Parameters.AddWithValue("@TrKind", item.TrKind);
                            cmdTemp.Parameters.AddWithValue("@MemberID", item.MemberID);
                            cmdTemp.Parameters.AddWithValue("@EmpID", item.EmpID);
                            cmdTemp.Parameters.AddWithValue("@CustomerID", item.CustomerID);
                            cmdTemp.Parameters.AddWithValue("@TrDate", item.TrDate);
                            cmdTemp.Parameters.AddWithValue("@Order_ID", item.OrderID);
                            cmdTemp.Parameters.AddWithValue("@UsedAmount", item.UsedAmount);
                            cmdTemp.Parameters.AddWithValue("@RemainAmount", item.RemainAmount);
                            cmdTemp.Parameters.AddWithValue("@Action", item.Action);
                            cmdTemp.Parameters.AddWithValue("@Comment", item.Comment);                            
                            // The three groups of option fields are copied across unchanged.
                            cmdTemp.Parameters.AddWithValue("@BOption1",item.BOption1);
                            cmdTemp.Parameters.AddWithValue("@BOption2",item.BOption2);
                            cmdTemp.Parameters.AddWithValue("@BOption3",item.BOption3);
                            cmdTemp.Parameters.AddWithValue("@SOption1",item.SOption1);
                            cmdTemp.Parameters.AddWithValue("@SOption2",item.SOption2);
                            cmdTemp.Parameters.AddWithValue("@SOption3",item.SOption3);
                            cmdTemp.Parameters.AddWithValue("@IOption1",item.IOption1);
                            cmdTemp.Parameters.AddWithValue("@IOption2",item.IOption2);
                            cmdTemp.Parameters.AddWithValue("@IOption3",item.IOption3);
                            cmdTemp.Parameters.AddWithValue("@Active", iActive);
                            // Every uploaded transaction row is marked SyncStatus 1.
                            cmdTemp.Parameters.AddWithValue("@SyncStatus", 1);                            

                            cmdTemp.ExecuteNonQuery();
                        }
                    }

                    s = "Done.";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown with its full exception text, and the transactions after
                    // it are not uploaded.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // Closes the cloud connection after success or failure, on the path where it
                    // opened.
                    dbMy.Close();
                }
            }
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
        /// <summary>
        /// Replaces this store's cloud Inventory rows in the date range with the local inventory
        /// movements for the same range, using one insert per movement.
        /// </summary>
        private void DoWorkUpdateInventoryCloud()
        {
            string sFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string sTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            MySqlDB.SetInstanceToNull();
            var dbMy = MySqlDB.Instance();
            dbMy.DatabaseName = Global.CloudDBName;

            if (dbMy.IsConnect())
            {
                try
                {
                    Database dbcon = new Database();
                    MySqlDB dbSQL;

                    int iCntr = 1;
                    dbSQL = new MySqlDB();

                    string s = "";

                    s = "Delete Inventory Tr. at Cloud";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                    // Removes cloud movements by TrDate within the inclusive range, for this store
                    // only.
                    string str = "delete from Inventory where StoreCode = @StoreCode  And ( TrDate Between @From And @To) ;";
                    MySqlCommand cmdTemp = new MySqlCommand(str, dbMy.Connection);
                    cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    cmdTemp.Parameters.AddWithValue("@From", sFrom);
                    cmdTemp.Parameters.AddWithValue("@To", sTo);
                    cmdTemp.ExecuteNonQuery();


                    List<Inventory> myItems = new List<Inventory>();
                    Inventory objTable = new Inventory();
                    // Loads the local inventory movements in the range, with -1 passed as the
                    // first filter.
                    objTable.GetInventoryInfo(myItems, -1, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString());


                    //Migration
                    iCntr = 1;
                    // With no local movements, the cloud range is left empty for this store.
                    if (myItems.Count > 0)
                    {
                        foreach (var item in myItems)
                        {
                            s = "Uploading Inventory " + iCntr++ + "/" + myItems.Count.ToString();
                            if (lblSyncProcess.InvokeRequired)
                            {
                                lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                            }
                            else
                            {
                                setProgressLabel(s);
                            }
                            // A fresh command is built per movement, so the parameters below are
                            // added to an empty collection each time.
                            cmdTemp = new MySqlCommand("INSERT INTO Inventory" +
                            "  ( StoreCode,  LocalID,MenuID,OrderID,OrderDetailsID,TrDate,TrType,TrQty,QtyBefore,QtyAfter,Status,SyncStatus ) " +
                            " VALUES" +
                            "( @StoreCode, @LocalID, @MenuID, @OrderID, @OrderDetailsID, @TrDate, @TrType, @TrQty, @QtyBefore, @QtyAfter, @Status, @SyncStatus);", dbMy.Connection);

                            // The cloud Status column receives the movement's Active flag as 1 or
                            // 0. For example, an inactive movement is uploaded with Status 0.
                            int iActive = 0;
                            if (item.Active)
                            {
                                iActive = 1;
                            }
                            cmdTemp.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                            // The local ID goes to the cloud LocalID column alongside the store
                            // code.
                            cmdTemp.Parameters.AddWithValue("@LocalID", item.ID);
                            cmdTemp.Parameters.AddWithValue("@MenuID", item.MenuID);
                            cmdTemp.Parameters.AddWithValue("@OrderID", item.OrderID);
                            cmdTemp.Parameters.AddWithValue("@OrderDetailsID", item.OrderDetailsID);
                            cmdTemp.Parameters.AddWithValue("@TrDate", item.TrDate);
                            cmdTemp.Parameters.AddWithValue("@TrType", item.TrType);
                            // TrQty, QtyBefore and QtyAfter are copied as stored, with no
                            // arithmetic done on them here.
                            cmdTemp.Parameters.AddWithValue("@TrQty", item.TrQty);
                            cmdTemp.Parameters.AddWithValue("@QtyBefore", item.QtyBefore);
                            cmdTemp.Parameters.AddWithValue("@QtyAfter", item.QtyAfter);
                            cmdTemp.Parameters.AddWithValue("@Status", iActive);
                            // Every uploaded inventory row is marked SyncStatus 1.
                            cmdTemp.Parameters.AddWithValue("@SyncStatus", 1);


                            cmdTemp.ExecuteNonQuery();
                        }
                    }

                    s = "Done.";
                    if (lblSyncProcess.InvokeRequired)
                    {
                        lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { s });
                    }
                    else
                    {
                        setProgressLabel(s);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown with its full exception text, and the movements after it
                    // are not uploaded.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    dbMy.Close();
                }
            }
            // Shown on every path, whether or not the upload ran.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
    }
}
