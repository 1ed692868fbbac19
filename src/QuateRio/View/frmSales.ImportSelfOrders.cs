/*
 * Copies self-service orders from a MySQL "selforder" database into the local SQL Server sales
 * tables, then marks local copies of deleted and refunded orders. readAndSubmit_SelfOrder reads
 * recent orders and uses checkIfExisted to skip any whose row id already appears in a local
 * order's IOption5. It turns the JSON item details of each remaining order into InvoiceItem and
 * InvoiceItemModifier objects, then saves an Invoice followed by its items. A second query finds
 * deleted orders that have a credit refund and updates the status of their local copies. The
 * self-order row id kept in IOption5 and the station value 8888888 connect the import, the
 * duplicate check and the status updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Zen.Barcode;


namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private async Task<bool> readAndSubmit_SelfOrder()
        {
            bool boResult = false;
            String strSQLCommand = "";

            MySqlDB.SetInstanceToNull();
            // The connection object is given the self-order database name and the store's
            // self-order host and credentials on port 3306; the finally block closes it whether or
            // not the connection succeeded.
            MySqlDB dbCon = MySqlDB.Instance();
            try
            {
                dbCon.DatabaseName = "selforder";
                if (dbCon.IsConnect(Store.SelfOrderUrl, Store.SelfOrderUsername,
                   Store.SelfOrderPassword, "3306"))
                {
                    // createdAt is compared as a Unix timestamp. The window runs from 20 hours
                    // before now to 1 hour after it, so a run at 12:00 covers orders created from
                    // 16:00 the previous day up to 13:00 today.
                    String stHasIDString = "Select * from selforder.orders where createdAt between "
                        + Util.DateTimeToUnixTimestamp(System.DateTime.Now.AddHours(-20)) + " and "
                        + Util.DateTimeToUnixTimestamp(System.DateTime.Now.AddHours(1));

                    MySqlCommand up = new MySqlCommand(stHasIDString, dbCon.Connection);
                    DataTable dtrUp = new DataTable();
                    MySqlDataAdapter adUp = new MySqlDataAdapter(up);
                    adUp.Fill(dtrUp);
                    BindingList<InvoiceItem> invoiceItemBindingList = new BindingList<InvoiceItem>();
                    Int32 iSeqNo = 0;

                    // Each row is handled inside its own try block. An exception in one order
                    // shows a message, and the loop goes on with the next row.
                    if (dtrUp != null && dtrUp.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtrUp.Rows.Count; i++)
                        {
                            try
                            {
                                bool boOrderExisted = checkIfExisted(Convert.ToInt32(dtrUp.Rows[i]["ID"]), -5, 1);

                                // Orders whose phoneNumber column is DBNull are never imported.
                                // They are not saved, and they are not marked in any way.
                                if (!boOrderExisted && !(dtrUp.Rows[i]["phoneNumber"] is DBNull))
                                {
                                    string sPhoneNumber = Convert.ToString(dtrUp.Rows[i]["phoneNumber"]);
                                    if (sPhoneNumber != null)
                                    {
                                        // The item list is shared by every order in the loop.
                                        // Clearing it here keeps items from the previous order
                                        // from being saved again under this invoice.
                                        invoiceItemBindingList.Clear();
                                        // Backslashes are stripped before parsing, so escaped
                                        // quotes in the stored JSON become plain quotes. A value
                                        // that is still not a valid JSON array throws and skips
                                        // the order.
                                        String stDetails = Convert.ToString(dtrUp.Rows[i]["DetailsObj"]).Replace("\\", "");
                                        JArray taxes = JArray.Parse(Convert.ToString(dtrUp.Rows[i]["taxes"]).Replace("\\", ""));
                                        Int32 iTemp = 0;

                                        iTemp = Convert.ToInt32(dtrUp.Rows[i]["id"]);
                                        JArray a = JArray.Parse(stDetails);
                                        // Each element of the details array becomes one
                                        // InvoiceItem, in array order.
                                        foreach (JToken o in a)
                                        {
                                            InvoiceItem ii = new InvoiceItem();
                                            ii.ID = (String)o["id"];
                                            // The same id token fills both the string ID and the
                                            // integer MenuID. An id that cannot be read as an
                                            // integer throws and skips the whole order.
                                            ii.MenuID = (Int32)o["id"];
                                            ii.ExtMemo1 = "";
                                            ii.Name = (String)o["name"];
                                            ii.NameOriginal = ii.Name;

                                            ii.BOption2 = true;

                                            ii.IsVoid = false;
                                            ii.Refund = false;
                                            ii.RefundThisTime = false;
                                            ii.Kind = 5;
                                            ii.Ext1 = "";
                                            ii.Ext2 = "";
                                            ii.ExtInt1 = -1;
                                            ii.ExtInt2 = iSeqNo + 1;
                                            ii.Karaoke = false;
                                            ii.K_Option2 = 0;
                                            ii.K_UnitPrice = 0;
                                            ii.K_WarmMinute = 0;
                                            ii.K_Round = 0;
                                            ii.K_AskReservedHours = false;
                                            ii.Refund = false;
                                            ii.RefundThisTime = false;

                                            // Price and Subtotal use oprice. The gap between price
                                            // and oprice is kept separately as Upcharge below.
                                            ii.Price = (decimal)o["oprice"];
                                            ii.Quantity = (int)o["quantity"];
                                            ii.Quantity2 = ii.Quantity;
                                            // The subtotal is the unit oprice times the quantity.
                                            // For example, oprice 8.50 with quantity 2 gives
                                            // 17.00.
                                            ii.Subtotal = (decimal)o["oprice"] * (decimal)((int)o["quantity"]);
                                            ii.Description = ii.Description;
                                            ii.Description2 = ii.Description2;
                                            ii.H = "";
                                            ii.Modifiers = null;
                                            ii.Active = true;
                                            ii.NewOrEdit = 0;
                                            // The item's tax comes straight from its own taxtotal.
                                            // It is cleared at save time when the invoice's total
                                            // tax is zero.
                                            ii.Tax1 = (decimal)o["taxtotal"];
                                            ii.Tax2 = 0;
                                            ii.Tax3 = 0;
                                            ii.Tax = ii.Tax1;
                                            ii.GuestNo = 0;
                                            // The per-unit difference between price and oprice is
                                            // multiplied by the quantity. For example, price
                                            // 10.00, oprice 8.50 and quantity 2 give an upcharge
                                            // of 3.00.
                                            ii.Upcharge = ((decimal)o["price"] - (decimal)o["oprice"])*(decimal)((int)o["quantity"]);
                                            ii.Subtotal = (decimal)o["oprice"] * (decimal)((int)o["quantity"]);

                                            invoiceItemBindingList.Add(ii);
                                            JToken so = o["optionset"];

                                            List<InvoiceItemModifier> invoiceItemModifiers = new List<InvoiceItemModifier>();

                                            // optionset must be present on every item. If it is
                                            // missing, so is null, and the call throws; that
                                            // order is then skipped for this run.
                                            foreach (JToken js in so.Children())
                                            {
                                                // The display sequence restarts for each option set.
                                                // DispOrder therefore counts 1, 2, 3… within one
                                                // set, not across the whole item.
                                                int iModifierInvoiceItemSeq = 0;
                                                decimal dModifierSubTotal = 0.0m;
                                                // Each option set must contain an options array. If
                                                // it is missing, the indexer gives null, the call
                                                // throws, and the order is skipped.
                                                foreach (JToken js2 in js["options"].Children())
                                                {
                                                    // The modifier id is looked up from the item id and
                                                    // the option name. The same value fills both ID and
                                                    // MenuModifierID.
                                                    iTemp = Util.getModifierID((int)o["id"], (String)js2["name"]);
                                                    InvoiceItemModifier invoiceItemModifier = new InvoiceItemModifier();
                                                    invoiceItemModifier.Name = (String)js2["name"];
                                                    invoiceItemModifier.Name2 = invoiceItemModifier.Name;
                                                    // The modifier quantity is the option's quantity
                                                    // times the item's quantity. An option quantity of 2
                                                    // on an item ordered 3 times gives "6" and 6.0.
                                                    invoiceItemModifier.Quantity = ((int)js2["quantity"] * (int)o["quantity"]).ToString();
                                                    invoiceItemModifier.Quantity2 = Convert.ToDouble((int)js2["quantity"] * (int)o["quantity"]);
                                                    // The unit price is derived from the option's total
                                                    // divided by its own quantity. An option with
                                                    // quantity 0 throws a DivideByZeroException here,
                                                    // which skips that order for this run.
                                                    invoiceItemModifier.Price = (decimal)js2["tprice"] / (decimal)js2["quantity"];
                                                    invoiceItemModifier.Description = invoiceItemModifier.Name;
                                                    invoiceItemModifier.Description2 = invoiceItemModifier.Name2;
                                                    invoiceItemModifier.H = "";
                                                    // The running total adds unit price times the
                                                    // multiplied quantity. With tprice 1.50 over option
                                                    // quantity 2, the unit price is 0.75, and at a total
                                                    // quantity of 6 this adds 4.50.
                                                    dModifierSubTotal += invoiceItemModifier.Price * (decimal)invoiceItemModifier.Quantity2;
                                                    invoiceItemModifier.ID = iTemp;
                                                    // Every imported modifier gets the same group id,
                                                    // 9800000.
                                                    invoiceItemModifier.ModGroupID = 9800000;
                                                    invoiceItemModifier.MenuModifierID = iTemp;
                                                    invoiceItemModifier.IsActive = true;
                                                    invoiceItemModifier.NewOrEdit = 0;
                                                    // The pre-increment makes the first modifier in a
                                                    // set 1, not 0.
                                                    invoiceItemModifier.DispOrder = ++iModifierInvoiceItemSeq;
                                                    invoiceItemModifier.Description = invoiceItemModifier.Name;
                                                    invoiceItemModifier.Description2 = invoiceItemModifier.Name2;
                                                    invoiceItemModifiers.Add(invoiceItemModifier);
                                                }
                                            }
                                            ii.Modifiers = invoiceItemModifiers;
                                        }

                                        Invoice invoice = new Invoice();
                                        invoice.ID = 0;
                                        invoice.StoreID = Convert.ToInt32(Store.StoreID);

                                        // orderNumber must be numeric; a non-numeric value throws
                                        // and skips this order; later orders are still imported.
                                        invoice.OrderNo = Convert.ToInt32(dtrUp.Rows[i]["orderNumber"]);
                                        invoice.Active = true;
                                        invoice.BOption2 = false;
                                        invoice.OrderID = Guid.NewGuid();
                                        // CreatedAt is read as a string and converted from a Unix
                                        // timestamp. OrderDate, OptionDate1 and, for paid orders,
                                        // PaidDate all copy this value.
                                        invoice.CreateDate = Util.UnixTimeStampToDateTime(Convert.ToString(dtrUp.Rows[i]["CreatedAt"]));
                                        invoice.CreateEmp = Store.DefaultEmpOnlineOrder;
                                        invoice.DeliveryCharge = 0;
                                        invoice.DeliveryCompensation = 0;
                                        invoice.DeliveryFee = 0;

                                        // IOption5 holds the self-order row id. checkIfExisted and
                                        // the status updates further down match on it.
                                        invoice.IOption5 = Convert.ToInt32(dtrUp.Rows[i]["id"]);
                                        invoice.Amount = Convert.ToDecimal(dtrUp.Rows[i]["subtotal"]);
                                        invoice.DiscAmount = Convert.ToDecimal(dtrUp.Rows[i]["discount"]); ;

                                        invoice.Tax = Convert.ToDecimal(dtrUp.Rows[i]["taxtotal"]);
                                        invoice.Tax1 = invoice.Tax;

                                        // A positive tip becomes the card tip with tip type 30.
                                        // Zero or a negative tip clears both tip fields and sets
                                        // the type to 0; for example, a tip of -1.00 is stored as
                                        // 0.00.
                                        invoice.PaidTip = Convert.ToDecimal(dtrUp.Rows[i]["tip"]);
                                        invoice.PaidTipType = 30;
                                        if (invoice.PaidTip > 0)
                                            invoice.PaidCardTip = invoice.PaidTip;
                                        else
                                        {
                                            invoice.PaidTip = invoice.PaidCardTip = 0.0m;
                                            invoice.PaidTipType = 0;
                                        }
                                        // The total is grandtotal minus the tip column as read
                                        // from the row, not the adjusted PaidTip. For example,
                                        // grandtotal 25.00 with tip 3.00 gives 22.00.
                                        invoice.Total = Convert.ToDecimal(dtrUp.Rows[i]["grandtotal"]) - Convert.ToDecimal(dtrUp.Rows[i]["tip"]);

                                        invoice.DiscRate = 0m;
                                        invoice.DiscRateAmt = 0m;
                                        invoice.DiscountButtonIndex = -1;
                                        invoice.DiscountName = "";
                                        invoice.TaxExemptButtonIndex = -1;
                                        invoice.TaxExemptCode = "";
                                        invoice.TaxExemptName = "";
                                        invoice.GiftCardNo = "";
                                        invoice.OrderCancel = false;
                                        invoice.OrderDate = invoice.CreateDate;
                                        invoice.OrderEmp = Store.DefaultEmpOnlineOrder;
                                        invoice.OrderHold = false;
                                        invoice.OrderType = 21;
                                        // Every payment field starts at zero here. The
                                        // transactionId branch below decides which ones are filled
                                        // in.
                                        invoice.PaidBalance = 0;
                                        invoice.PaidCard = 0;
                                        invoice.PaidCardTip = 0;
                                        invoice.PaidCash = 0;
                                        invoice.PaidChange = 0;
                                        invoice.PaidCheck = 0;
                                        invoice.PaidCheckTip = 0;
                                        invoice.PaidGiftTip = 0;
                                        invoice.PaidInhouse = 0;
                                        invoice.PaidInhouseTip = 0;
                                        invoice.PaidCoupon = 0;
                                        invoice.PaidOther1 = 0;
                                        invoice.PaidOther2 = 0;
                                        invoice.PaidOther3 = 0;
                                        invoice.PaidCouponTip = 0;
                                        invoice.PaidOther1Tip = 0;
                                        invoice.PaidOther2Tip = 0;
                                        invoice.PaidMethod = "";
                                        invoice.PaidTender = 0;
                                        invoice.PaidWay = 0;
                                        invoice.Payment = 0;
                                        invoice.RoomCharge = 0;

                                        invoice.SplitCount = 0;
                                        invoice.SplitNo = 0;
                                        invoice.SurAmount = 0;
                                        invoice.SurRate = 0;
                                        invoice.SurRateAmt = 0;
                                        invoice.TakeoutCharge = 0;
                                        invoice.TakeoutRate = 0;

                                        invoice.TableGroupID = 0;
                                        invoice.TableID = 0;

                                        invoice.Tax2 = 0;
                                        invoice.Tax3 = 0;
                                        invoice.TaxExemptNo = "";
                                        invoice.TaxExempt = 0;

                                        invoice.VIPCardNo = "";

                                        // Dates for events that have not happened yet are set to 1
                                        // January 2000.
                                        invoice.ModifiedDate = new DateTime(2000, 1, 1);
                                        invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                                        invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                                        invoice.OrderReportDate = new DateTime(2000, 1, 1);
                                        invoice.PaidDate = new DateTime(2000, 1, 1);

                                        invoice.VoidReason = -1;
                                        invoice.ModifiedEmp = -1;
                                        invoice.OldOrderID = invoice.OrderID;
                                        invoice.ReservationID = -1;
                                        invoice.CancelEmpID = -1;
                                        invoice.CancelOrderReason = -1;

                                        invoice.CashierID = -1;
                                        invoice.CashierID2 = -1;
                                        invoice.CustomerID = -1;
                                        invoice.Seats = 0;
                                        invoice.VoidPaidDate = new DateTime(2000, 1, 1);
                                        invoice.VoidPaidEmp = -1;
                                        invoice.VoidPaidReason = "";
                                        invoice.RefundDate = new DateTime(2000, 1, 1);
                                        invoice.RefundEmp = -1;
                                        invoice.RefundReason = "";
                                        invoice.Timer = false;

                                        invoice.TimerID = -1;
                                        invoice.TimerSetPeriod = "";
                                        invoice.TimerStartTime = new DateTime(2000, 1, 1);
                                        invoice.TimerEndTime = new DateTime(2000, 1, 1);
                                        invoice.TimerNotifyPhoneNo = "";

                                        invoice.Karaoke = false;
                                        invoice.Timer = false;

                                        // 8888888 is the same station value that the status
                                        // updates below filter on, so those updates can reach only
                                        // orders saved with this value.
                                        invoice.StationID = 8888888;
                                        invoice.Comment = "";
                                        Int32 iOrderNo = 9999;
                                        // The order number stored and passed to the save call is
                                        // 7000 plus the self-order's orderNumber. For example,
                                        // orderNumber 15 becomes 7015.
                                        iOrderNo = 7000 + Convert.ToInt32(dtrUp.Rows[i]["orderNumber"]);
                                        invoice.SOption5 = iOrderNo.ToString();

                                        invoice.Memos = "";
                                        invoice.CustomerName = "";
                                        // The phone number is stored without dashes and with a
                                        // fixed suffix appended. It is kept only when its length
                                        // is greater than 10.
                                        if (sPhoneNumber.Length > 10)
                                            invoice.SOption2 = Convert.ToString(dtrUp.Rows[i]["phoneNumber"]).Replace("-", "") + "   !@#";
                                        else
                                            invoice.SOption2 = "";


                                        invoice.TableNo = "";

                                        invoice.OptionDate1 = invoice.OrderDate;

                                        invoice.PaidCard = invoice.Total;
                                        invoice.Payment = invoice.Total;
                                        invoice.PaidCardTip = invoice.PaidTip;
                                        invoice.PaidDate = invoice.OrderDate;
                                        invoice.PaidEmp = invoice.OrderEmp;

                                        // transactionId must be numeric, or the order is skipped.
                                        // A value of 0 saves an open order with status 1 and no
                                        // payment. Any other value saves status 2 as a card
                                        // payment of Total plus the tip, paid at the order time,
                                        // with a memo and a paid station set.
                                        if (Convert.ToInt32(dtrUp.Rows[i]["transactionId"]) == 0)
                                        {
                                            invoice.Status = 1;
                                            invoice.PaidCard = invoice.Payment = 0;
                                            invoice.PaidCardTip = 0;
                                            invoice.PaidDate = new DateTime(2000, 1, 1);
                                            invoice.PaidEmp = 0;
                                            invoice.PaidStationID = 0;
                                        }
                                        else
                                        {
                                            invoice.Status = 2;
                                            invoice.PaidCard = invoice.Total;
                                            invoice.Payment = invoice.Total;
                                            invoice.PaidCardTip = invoice.PaidTip;
                                            invoice.PaidDate = invoice.OrderDate;
                                            invoice.PaidEmp = invoice.OrderEmp;
                                            invoice.Memos += " SelfOrderPaid";
                                            invoice.PaidStationID = 8888888;
                                        }

                                        // Items are written only when the save call returns the
                                        // string "0". For any other result, no items from this
                                        // order are written in this run.
                                        String saveToDBResult = invoice.saveInvoiceToDB(Invoice.TransactionLocation.Sales, false, false, iOrderNo, false);

                                        if (saveToDBResult == "0")
                                        {
                                            // Each item gets a new DetailsID and copies the
                                            // invoice's OrderID, creation date and creating
                                            // employee, so it is saved under the invoice just
                                            // written.
                                            foreach (InvoiceItem i_i in invoiceItemBindingList)
                                            {
                                                i_i.DetailsID = Guid.NewGuid();
                                                i_i.OrderID = invoice.OrderID;
                                                i_i.CreateDate = invoice.CreateDate;
                                                i_i.CreateEmp = invoice.CreateEmp;
                                                i_i.Active = true;
                                                // When the invoice carries no tax, every tax field
                                                // on the item is zeroed so the items agree with the
                                                // invoice's zero tax.
                                                if (invoice.Tax == 0m)
                                                    i_i.Tax = i_i.Tax1 = i_i.Tax2 = i_i.Tax3 = 0m;
                                                i_i.saveInvoiceItemsToDB(0);
                                                // NewOrEdit is set to 1 only after the item has been
                                                // saved with argument 0.
                                                i_i.NewOrEdit = 1;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                        }
                    }

                    // The status updates are collected in this string and sent to SQL Server as
                    // one batch.
                    strSQLCommand = "";

                    // Only orders flagged deleted that have a credit_refunds row whose txId equals
                    // their transactionId are read. The window reaches back 100 hours, about four
                    // days and four hours, and one hour ahead.
                    MySqlCommand up2 =
                        new MySqlCommand("select * from orders inner join credit_refunds on orders.transactionId = credit_refunds.txId where orders.createdAt between "
                                + Util.DateTimeToUnixTimestamp(System.DateTime.Now.AddHours(-100)) + " and "
                                + Util.DateTimeToUnixTimestamp(System.DateTime.Now.AddHours(1))
                                + " And ( orders.deleted = 1 )", dbCon.Connection);
                    dtrUp = new DataTable();
                    adUp = new MySqlDataAdapter(up2);
                    adUp.Fill(dtrUp);

                    if (dtrUp != null && dtrUp.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtrUp.Rows.Count; i++)
                        {
                            // The self-order id is matched against IOption5 to find the local copy
                            // of the order.
                            Int64 lID = Convert.ToInt32(dtrUp.Rows[i]["id"]);
                            Int32 iType = Convert.ToInt32(dtrUp.Rows[i]["type"]);
                            // Refund type 2 sets status 89 and type 1 sets status 99; rows of any
                            // other type add nothing. The Status <= 2 filter leaves orders already
                            // at 89 or 99 as they are, so later runs that see the same refund do
                            // not change them again.
                            if (iType == 2)
                            {
                                strSQLCommand += "Update Orders Set Status = 89 Where StationID = 8888888 And IOption5 = " + lID + " And Status <= 2 ;\n";
                            }
                            else if (iType == 1)
                            {
                                strSQLCommand += "Update Orders Set Status = 99 Where StationID = 8888888 And IOption5 = " + lID + " And Status <= 2 ;\n";
                            }
                        }

                        // The whole batch goes through a single DbCommand call. If that call
                        // throws, the message is shown and the connection is still closed in
                        // finally.
                        SqlServerDB cnn = new SqlServerDB();
                        try
                        {
                            if (cnn.DbConnect())
                            {
                                cnn.DbOpen();
                                cnn.DbCommand(strSQLCommand);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                        finally
                        {
                            cnn.DbClose();
                        }
                    }
                    // A one-second pause runs before the method returns, and only when the
                    // self-order connection succeeded.
                    await Task.Delay(1000);
                }
            }
            catch (System.Exception ex)
            {
                // Any error outside a single order, such as a failed query, stops the run and
                // is shown to the user. Orders already saved stay saved.
                MessageBox.Show(ex.ToString());

            }
            finally
            {
                dbCon.Close();
            }

            // The result is false on every path. Success and failure appear only as saved rows or
            // message boxes.
            return boResult;
        }

        /// <summary>
        /// Returns true when at least one local order dated within the given day offsets has
        /// IOption5 equal to the self-order id. For example, offsets -5 and 1 at noon on the 10th
        /// cover noon on the 5th to noon on the 11th.
        /// </summary>
        private bool checkIfExisted(Int32 parSelfOrderID, Int32 iFromDay, Int32 iToDay)
        {
            bool boResult = false;
            try
            {
                SqlServerDB cn = new SqlServerDB();
                // The dates go into the SQL text with DateTime.ToString(), so their format follows
                // the current culture settings.
                string stCommandText = "Select * From orders where orderdate between '"
                    + System.DateTime.Now.AddDays(iFromDay).ToString() + "' And '"
                + System.DateTime.Now.AddDays(iToDay).ToString() + "' And IOption5 = " + parSelfOrderID;
                try
                {
                    // When the connection or the command fails, boResult stays false and the order
                    // is treated as not yet imported.
                    if (cn.DbConnect())
                    {
                        cn.DbOpen();
                        if (cn.DbCommand(stCommandText))
                        {
                            if (cn.DbExecuteReader().HasRows == false)
                                boResult = false;
                            else
                                boResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors show a message and return false. The finally block closes the
                    // connection either way.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    cn.DbClose();
                }
            }
            catch (System.Exception ex)
            {
                // The outer handler covers failures that happen before the inner try, such as
                // creating the SqlServerDB object or building the query text.
                MessageBox.Show(ex.ToString());
            }

            return boResult;
        }
    }
}
