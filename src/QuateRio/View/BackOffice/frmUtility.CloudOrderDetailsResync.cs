/*
 * Re-uploads one store's order lines and their modifiers for a chosen date range to the cloud
 * MySQL database, from a BackgroundWorker thread. It opens the cloud connection and deletes that
 * store's Order_Details and Order_Details_Modifiers rows for the range. It then reads the local
 * invoices for the range and, for each invoice whose Status is not 1, loads its items, drops
 * refund lines, and inserts each item and its modifiers through two commands built once and
 * reused. The delete and every insert share one transaction that is committed only at the end.
 * Progress goes through ReportProgress, and the final message goes to lblSyncProcess on the UI
 * thread.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.Properties;
using Microsoft.CSharp.RuntimeBinder;
using MimeKit;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Runs on the worker thread and uses parWorker only to report progress. The range comes
        /// from the form's dtCloudSyncFrom and dtCloudSyncTo fields, so both must be set before the
        /// worker starts. The method shows message boxes itself and returns nothing, so callers
        /// cannot tell success from failure.
        /// </summary>
        private void DoWorkUpdateCloudSpecial(BackgroundWorker parWorker)
        {
            // Both bounds become text in a fixed year-month-day form with a 24-hour clock, so a
            // time of 2:05 PM is written as 14:05:00. These strings are used only by the delete,
            // where BETWEEN includes both ends of the range.
            string strDateFrom  = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string strDateTo    = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            Invoice invoice = new Invoice();

            // The shared MySqlDB instance is reset and fetched again before use. DatabaseName is
            // assigned before IsConnect is called below, so these steps must stay in this order.
            MySqlDB.SetInstanceToNull();
            MySqlDB mysqlDB         = MySqlDB.Instance();
            mysqlDB.DatabaseName    = Global.CloudDBName;

            // The double negation means the same as IsConnect() being true. If there is no
            // connection, nothing is deleted or uploaded and an error message is shown instead.
            if (!(!mysqlDB.IsConnect()))
            {
                MySqlTransaction transaction = null;
                try
                {
                    Database db = new Database();

                    StringBuilder stringBuilder = new StringBuilder("");

                    // Both DELETE statements are sent as one command text and share the same three
                    // parameters. They filter on StoreCode and on CreateDate or the order's
                    // OrderDate, so only this store's rows in the range are removed, and a line
                    // created on a different day from its order is cleared with that order. The
                    // delete and the inserts share one transaction, so a failure later in the
                    // method rolls the range back as it was.
                    stringBuilder.Append("Delete From Order_Details                 Where StoreCode = @StoreCode  And ( CreateDate Between @DateFrom And @DateTo Or Order_ID In (Select Order_ID From Orders Where StoreCode = @StoreCode And OrderDate Between @DateFrom And @DateTo));");
                    stringBuilder.Append("Delete From Order_Details_Modifiers       Where StoreCode = @StoreCode  And ( CreateDate Between @DateFrom And @DateTo Or Order_ID In (Select Order_ID From Orders Where StoreCode = @StoreCode And OrderDate Between @DateFrom And @DateTo));");

                    new MySqlDB();
                    new MySqlDB();

                    // The transaction starts only after the connection check has passed. It is
                    // passed to the delete command and to both insert commands, so every statement
                    // below belongs to the same unit of work.
                    transaction = mysqlDB.Connection.BeginTransaction();
                    MySqlCommand mySqlCommandDelete = new MySqlCommand(stringBuilder.ToString(), mysqlDB.Connection, transaction);
                    mySqlCommandDelete.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                    mySqlCommandDelete.Parameters.AddWithValue("@DateFrom", strDateFrom);
                    mySqlCommandDelete.Parameters.AddWithValue("@DateTo", strDateTo);
                    // Both DELETE statements run in a single ExecuteNonQuery call, and the row
                    // count it returns is ignored.
                    mySqlCommandDelete.ExecuteNonQuery();

                    // A progress value of 1 marks that the delete has finished, before any rows
                    // are read or inserted.
                    parWorker.ReportProgress((1));

                    MySqlCommand mySqlCommand, mySqlCommandModifier;

                    string strInsertSyncStore = "";

                    // The column list and the VALUES placeholders must keep the same order and
                    // count, 29 each. Every placeholder name must also match a parameter added to
                    // mySqlCommand below, or the insert fails at run time.
                    strInsertSyncStore  = "INSERT INTO Order_Details ";
                    strInsertSyncStore  = strInsertSyncStore + " ( OrderDetails_ID, StoreCode, Order_ID, Service_ID, Name, Quantity, Price, ";
                    strInsertSyncStore  = strInsertSyncStore + " Subtotal,  Discount, Upcharge, Tax, Status, SyncStatus, CreateDate, CompanyPaid, ";
                    strInsertSyncStore  = strInsertSyncStore + " PaidCash, PaidCard, PaidCheck, PaidGift, PaidOther1, PaidOther2, C_Cash, C_Card, C_Check, C_Gift, C_Other1, C_Other2, PaidOther3,  C_Other3  ) ";
                    strInsertSyncStore  = strInsertSyncStore + "  VALUES ";
                    strInsertSyncStore  = strInsertSyncStore + " ( @OrderDetails_ID, ";
                    strInsertSyncStore  = strInsertSyncStore + " @StoreCode, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Order_ID, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Service_ID, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Name, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Quantity, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Price, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Subtotal, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Discount, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Upcharge, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Tax, ";
                    strInsertSyncStore  = strInsertSyncStore + " @Status, ";
                    strInsertSyncStore  = strInsertSyncStore + " @SyncStatus, ";
                    strInsertSyncStore  = strInsertSyncStore + " @CreateDate, ";
                    strInsertSyncStore  = strInsertSyncStore + " @CompanyPaid, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidCash, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidCard, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidCheck, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidGift, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidOther1, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidOther2, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Cash, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Card, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Check, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Gift, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Other1, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Other2, ";
                    strInsertSyncStore  = strInsertSyncStore + " @PaidOther3, ";
                    strInsertSyncStore  = strInsertSyncStore + " @C_Other3 ";
                    strInsertSyncStore  = strInsertSyncStore + " ) ";

                    string strInserSyncStoreModifiers = "";

                    // The modifier insert has 10 columns, and each one is matched by name to a
                    // parameter on mySqlCommandModifier.
                    strInserSyncStoreModifiers  = "INSERT INTO Order_Details_Modifiers ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " ( OrderDetailsModifiers_ID, StoreCode, Order_ID, OrderDetails_ID, Modifier_ID, Quantity, Price, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " Status, SyncStatus, CreateDate ) ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + "  VALUES ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " ( @OrderDetailsModifiers_ID, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @StoreCode, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @Order_ID, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @OrderDetails_ID, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @Modifier_ID, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @Quantity, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @Price, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @Status, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @SyncStatus, ";
                    strInserSyncStoreModifiers  = strInserSyncStoreModifiers + " @CreateDate ) ";

                    // Each command is created once outside the loops, and only the parameter
                    // values change per row. This avoids rebuilding the SQL and parameter lists
                    // for every line.
                    mySqlCommand                = new MySqlCommand(strInsertSyncStore, mysqlDB.Connection, transaction);
                    mySqlCommandModifier        = new MySqlCommand(strInserSyncStoreModifiers, mysqlDB.Connection, transaction);

                    // Parameters are declared once with explicit types, and IDs are sent as
                    // VarChar of up to 50 characters. Because these names are reused for every
                    // row, renaming one here means changing both the SQL text and the assignment
                    // in the loop.
                    mySqlCommand.Parameters.Add("@OrderDetails_ID"              ,MySql.Data.MySqlClient.MySqlDbType.VarChar,50);
                    mySqlCommand.Parameters.Add("@StoreCode"                    ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@Order_ID"                     ,MySql.Data.MySqlClient.MySqlDbType.VarChar,50);
                    mySqlCommand.Parameters.Add("@Service_ID"                   ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@Name"                         ,MySql.Data.MySqlClient.MySqlDbType.VarChar,45);
                    mySqlCommand.Parameters.Add("@Quantity"                     ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@Price"                        ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@Subtotal"                     ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@Discount"                     ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@Upcharge"                     ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@Tax"                          ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@Status"                       ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@SyncStatus"                   ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@CreateDate"                   ,MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    mySqlCommand.Parameters.Add("@CompanyPaid"                  ,MySql.Data.MySqlClient.MySqlDbType.Int16);
                    mySqlCommand.Parameters.Add("@PaidCash"                     ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@PaidCard"                     ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@PaidCheck"                    ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@PaidGift"                     ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@PaidOther1"                   ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@PaidOther2"                   ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@C_Cash"                       ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@C_Card"                       ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@C_Check"                      ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@C_Gift"                       ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@C_Other1"                     ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@C_Other2"                     ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommand.Parameters.Add("@PaidOther3"                   ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommand.Parameters.Add("@C_Other3"                     ,MySql.Data.MySqlClient.MySqlDbType.Int32);

                    mySqlCommandModifier.Parameters.Add("@OrderDetailsModifiers_ID" ,MySql.Data.MySqlClient.MySqlDbType.VarChar,50);
                    mySqlCommandModifier.Parameters.Add("@StoreCode"                ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommandModifier.Parameters.Add("@Order_ID"                 ,MySql.Data.MySqlClient.MySqlDbType.VarChar,50);
                    mySqlCommandModifier.Parameters.Add("@OrderDetails_ID"          ,MySql.Data.MySqlClient.MySqlDbType.VarChar,50);
                    mySqlCommandModifier.Parameters.Add("@Modifier_ID"              ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommandModifier.Parameters.Add("@Quantity"                 ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommandModifier.Parameters.Add("@Price"                    ,MySql.Data.MySqlClient.MySqlDbType.Decimal,2);
                    mySqlCommandModifier.Parameters.Add("@Status"                   ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommandModifier.Parameters.Add("@SyncStatus"               ,MySql.Data.MySqlClient.MySqlDbType.Int32);
                    mySqlCommandModifier.Parameters.Add("@CreateDate"               ,MySql.Data.MySqlClient.MySqlDbType.DateTime);

                    // intUploadedOrders counts every invoice visited, including skipped ones, and
                    // drives both the progress text and how often it is reported.
                    int intUploadedOrders = 0;
                    string strProgressMessage = "";

                    List<Invoice> listInvoiceCurrent = new List<Invoice>();

                    Invoice objInvoice = new Invoice();
                    // The invoice lookup gets the range through the default ToString form of the
                    // two DateTime fields, not the fixed-format strings used for the delete. The
                    // literal fourth argument is passed as it stands.
                    objInvoice.GetCurrentInvoicesInfo(listInvoiceCurrent, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "287889");

                    if (listInvoiceCurrent.Count > 0)
                    {
                        // The counter starts at 1 before the first invoice, so the first message
                        // reads "Uploading orders 1/N".
                        intUploadedOrders++;

                        foreach (Invoice orderInvoice in listInvoiceCurrent)
                        {
                            strProgressMessage = "Uploading orders " + intUploadedOrders + "/" + listInvoiceCurrent.Count.ToString();

                            // Only the first invoice and every 30th one are reported, to limit
                            // cross-thread updates. For 65 invoices, messages go out at counts 1,
                            // 30 and 60, and counts above 60 produce no message. The state is a
                            // three-element array with the text first and the other two entries
                            // null.
                            if ((intUploadedOrders % 30 == 0) || intUploadedOrders == 1)
                            {
                                parWorker.ReportProgress(99, new string[] { strProgressMessage, null, null });
                            }

                            // The counter is advanced after the message is built, so each message
                            // shows the position of the invoice being handled now.
                            intUploadedOrders++;

                            // Invoices with Status 1 are counted but not uploaded. Their rows were
                            // already removed by the delete, so they are absent from the cloud
                            // range afterwards.
                            if (orderInvoice.Status != 1)
                            {
                                List<InvoiceItem> listInvoiceItem = new List<InvoiceItem>();

                                InvoiceItem objInvoiceItem = new InvoiceItem();
                                // The items for this order are loaded into listInvoiceItem using
                                // the order ID as text, with null as the third argument.
                                objInvoiceItem.GetEditInvoiceItemsInfo(listInvoiceItem, orderInvoice.OrderID.ToString(),null);

                                // Lines flagged as refunds by either the Refund property or a
                                // Memo3 of "Refund" are dropped. Their modifiers are therefore
                                // never uploaded either.
                                listInvoiceItem.RemoveAll(x => x.Refund == true || x.Memo3 == "Refund");

                                string strCurrentOrderID = orderInvoice.OrderID.ToString();

                                foreach (InvoiceItem orderInvoiceItem in listInvoiceItem)
                                {

                                    string strCurrentItemID = orderInvoiceItem.OrderID.ToString();

                                    // All 29 parameters are assigned for every line, so no value
                                    // from the previous line can carry over into this insert.
                                    mySqlCommand.Parameters["@OrderDetails_ID"].Value = orderInvoiceItem.DetailsID.ToString();
                                    mySqlCommand.Parameters["@StoreCode"].Value = QuateRio.Common.Store.CloudStoreCode;
                                    mySqlCommand.Parameters["@Order_ID"].Value = orderInvoiceItem.OrderID.ToString();
                                    mySqlCommand.Parameters["@Service_ID"].Value = orderInvoiceItem.MenuID;
                                    mySqlCommand.Parameters["@Name"].Value = orderInvoiceItem.Name;
                                    mySqlCommand.Parameters["@Quantity"].Value = orderInvoiceItem.Quantity;
                                    mySqlCommand.Parameters["@Price"].Value = orderInvoiceItem.Price;
                                    mySqlCommand.Parameters["@Subtotal"].Value = orderInvoiceItem.Subtotal;
                                    mySqlCommand.Parameters["@Discount"].Value = orderInvoiceItem.Discount;
                                    mySqlCommand.Parameters["@Upcharge"].Value = orderInvoiceItem.Upcharge;
                                    mySqlCommand.Parameters["@Tax"].Value = orderInvoiceItem.Tax;
                                    // Status comes from the parent invoice rather than the item,
                                    // so every line of an order gets the same status.
                                    mySqlCommand.Parameters["@Status"].Value = orderInvoice.Status;
                                    // Every uploaded line is written with SyncStatus 1.
                                    mySqlCommand.Parameters["@SyncStatus"].Value = 1;
                                    mySqlCommand.Parameters["@CreateDate"].Value = orderInvoiceItem.CreateDate;
                                    // CompanyItem is sent as the text "1" or "0" into a parameter
                                    // declared as Int16.
                                    mySqlCommand.Parameters["@CompanyPaid"].Value = orderInvoiceItem.CompanyItem ? "1" : "0";
                                    mySqlCommand.Parameters["@PaidCash"].Value = orderInvoiceItem.PaidCash;
                                    mySqlCommand.Parameters["@PaidCard"].Value = orderInvoiceItem.PaidCard;
                                    mySqlCommand.Parameters["@PaidCheck"].Value = orderInvoiceItem.PaidCheck;
                                    mySqlCommand.Parameters["@PaidGift"].Value = orderInvoiceItem.PaidGift;
                                    mySqlCommand.Parameters["@PaidOther1"].Value = orderInvoiceItem.PaidOther1;
                                    mySqlCommand.Parameters["@PaidOther2"].Value = orderInvoiceItem.PaidOther2;
                                    mySqlCommand.Parameters["@C_Cash"].Value = orderInvoiceItem.C_Cash;
                                    mySqlCommand.Parameters["@C_Card"].Value = orderInvoiceItem.C_Card;
                                    mySqlCommand.Parameters["@C_Check"].Value = orderInvoiceItem.C_Check;
                                    mySqlCommand.Parameters["@C_Gift"].Value = orderInvoiceItem.C_Gift;
                                    mySqlCommand.Parameters["@C_Other1"].Value = orderInvoiceItem.C_Other1;
                                    mySqlCommand.Parameters["@C_Other2"].Value = orderInvoiceItem.C_Other2;
                                    mySqlCommand.Parameters["@PaidOther3"].Value = orderInvoiceItem.PaidOther3;
                                    mySqlCommand.Parameters["@C_Other3"].Value = orderInvoiceItem.C_Other3;

                                    // There is one insert per line. An error here, such as a
                                    // duplicate key, jumps to the catch block, which rolls back
                                    // the delete and every row already inserted.
                                    mySqlCommand.ExecuteNonQuery();

                                    // An item whose Modifiers is null gets no modifier rows, while
                                    // its own line has already been inserted.
                                    if ( orderInvoiceItem.Modifiers != null)
                                    {
                                        foreach (InvoiceItemModifier oMofifier in orderInvoiceItem.Modifiers)
                                        {
                                            string strCurrentModifierID = oMofifier.OrderID.ToString();

                                            mySqlCommandModifier.Parameters["@OrderDetailsModifiers_ID"].Value = oMofifier.ModifiersID.ToString();
                                            mySqlCommandModifier.Parameters["@StoreCode"].Value = QuateRio.Common.Store.CloudStoreCode;
                                            // The modifier's Order_ID comes from the modifier's
                                            // own OrderID, while OrderDetails_ID comes from the
                                            // parent item's DetailsID. That value links the
                                            // modifier row to the line inserted just before it.
                                            mySqlCommandModifier.Parameters["@Order_ID"].Value = oMofifier.OrderID.ToString();
                                            mySqlCommandModifier.Parameters["@OrderDetails_ID"].Value = orderInvoiceItem.DetailsID;
                                            mySqlCommandModifier.Parameters["@Modifier_ID"].Value = oMofifier.MenuModifierID;
                                            mySqlCommandModifier.Parameters["@Quantity"].Value = oMofifier.Quantity;
                                            mySqlCommandModifier.Parameters["@Price"].Value = oMofifier.Price;
                                            mySqlCommandModifier.Parameters["@Status"].Value = orderInvoice.Status;
                                            mySqlCommandModifier.Parameters["@SyncStatus"].Value = 1;
                                            mySqlCommandModifier.Parameters["@CreateDate"].Value = oMofifier.CreateDate;

                                            // Modifier rows are inserted right after their parent
                                            // line, inside the same transaction.
                                            mySqlCommandModifier.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                        }
                    }


                    // The commit runs even when no invoices were found. In that case only the
                    // delete takes effect, and the store's range in the cloud ends up empty.
                    transaction.Commit();

                    strProgressMessage = "Done.";

                    // This code runs on the worker thread, so the label is updated through Invoke
                    // when needed. The setProgressLabel callback receives the text "Done.".
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { strProgressMessage });
                    }
                    else
                    {
                        setProgressLabel(strProgressMessage);
                    }


                }
                catch (Exception ex)
                {
                    // Any error stops the remaining inserts, and the delete and the rows already
                    // written are rolled back.
                    if (transaction != null)
                    {
                        try { transaction.Rollback(); } catch (Exception) { }
                    }
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // The connection is closed after both success and failure, and this runs after
                    // the rollback attempt in the catch block.
                    mysqlDB.Close();
                }
            }                     
            else
            {
                // This branch returns early, so the final "Done." popup is shown only when a
                // connection was made.
                MessageBox.Show("Cannot connect to the cloud database.");
                return;
            }
            // This popup is shown after the upload and after a caught exception, so it does not
            // confirm that the upload succeeded.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
    }
}
