/*
 * Stores one payment record per object and moves payment rows between the app, a local database
 * and a cloud MySQL table. SavePayHistoriesToDB builds a row from each PaymentDetails entry plus
 * the invoice and writes it through the PayHistoryAddOrEdit stored procedure. SavePayHistoryToDB
 * writes ready-made PayHistory objects through the same procedure. GetPayHistoryInfo and
 * GetPayHistoryInfoPeriod read rows back through PayHistoryViewOrSearch into a list the caller
 * supplies. addPayHistoryToCloudDB inserts rows into the cloud table, and
 * updatePayHistoryToDBwithQuery runs a query string through SqlServerDB. Each method creates or
 * resets its own database object, closes it in finally, and on failure reports through the return
 * value and usually ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using QuateRio.Common;
using Global = QuateRio.Common.Global;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace QuateRio.Model
{
    /// <summary>
    /// Instances are both row objects and the service that saves them. SavePayHistoriesToDB uses
    /// the instance's own fields as per-row scratch space, so after that call the instance holds
    /// the last row's values. Dapper fills the objects returned by the read methods by matching
    /// column names.
    /// </summary>
    [Serializable]
    public class PayHistory
    {
        /// <summary>
        /// Set by most methods when they fail but never cleared on success, so a message can be
        /// left over from an earlier call. GetPayHistoryInfoPeriod does not set it.
        /// </summary>
        public string ErrorMessage { get; set; }
        int iD;
        Guid orderID;
        DateTime orderDate;
        DateTime createDate;
        int stationID;
        int orderEmp;
        int customerID;
        decimal paid;
        int payType;
        string cCTrID;
        bool bVoid;
        decimal tendered;
        decimal change;
        decimal tip;
        decimal balance;
        decimal surcharge;
        int orderNo;
        int serialNo;
        /// <summary>
        /// Generic slots with no fixed meaning in this class. Here Ext1 holds a refund label, Ext3
        /// is copied for some pay types, and Other4 and Other5 go to the cloud table as Subtotal
        /// and Tax.
        /// </summary>
        string ext1;
        string ext2;
        string ext3;
        int ext4;
        int ext5;
        int ext6;
        decimal other1;
        decimal other2;
        decimal other3;
        decimal other4;
        decimal other5;
        bool active;

        #region = property =
        public int ID
        {
            set { iD = value; }
            get { return iD; }
        }

        public Guid OrderID
        {
            set { orderID = value; }
            get { return orderID; }
        }

        public DateTime OrderDate
        {
            set { orderDate = value; }
            get { return orderDate; }
        }

        public DateTime CreateDate
        {
            set { createDate = value; }
            get { return createDate; }
        }

        public int StationID
        {
            set { stationID = value; }
            get { return stationID; }
        }

        public int OrderEmp
        {
            set { orderEmp = value; }
            get { return orderEmp; }
        }

        public int CustomerID
        {
            set { customerID = value; }
            get { return customerID; }
        }

        public decimal Paid
        {
            set { paid = value; }
            get { return paid; }
        }

        public int PayType
        {
            set { payType = value; }
            get { return payType; }
        }

        public string CCTrID
        {
            set { cCTrID = value; }
            get { return cCTrID; }
        }

        /// <summary>
        /// The backing field is named bVoid because void is a C# keyword.
        /// </summary>
        public bool Void
        {
            set { bVoid = value; }
            get { return bVoid; }
        }

        public decimal Tendered
        {
            set { tendered = value; }
            get { return tendered; }
        }

        public decimal Change
        {
            set { change = value; }
            get { return change; }
        }

        public decimal Tip
        {
            set { tip = value; }
            get { return tip; }
        }

        public decimal Balance
        {
            set { balance = value; }
            get { return balance; }
        }

        public decimal Surcharge
        {
            set { surcharge = value; }
            get { return surcharge; }
        }

        public int OrderNo
        {
            set { orderNo = value; }
            get { return orderNo; }
        }

        public int SerialNo
        {
            set { serialNo = value; }
            get { return serialNo; }
        }

        public string Ext1
        {
            set { ext1 = value; }
            get { return ext1; }
        }

        public string Ext2
        {
            set { ext2 = value; }
            get { return ext2; }
        }

        public string Ext3
        {
            set { ext3 = value; }
            get { return ext3; }
        }

        public int Ext4
        {
            set { ext4 = value; }
            get { return ext4; }
        }

        public int Ext5
        {
            set { ext5 = value; }
            get { return ext5; }
        }

        public int Ext6
        {
            set { ext6 = value; }
            get { return ext6; }
        }

        public decimal Other1
        {
            set { other1 = value; }
            get { return other1; }
        }

        public decimal Other2
        {
            set { other2 = value; }
            get { return other2; }
        }

        public decimal Other3
        {
            set { other3 = value; }
            get { return other3; }
        }

        public decimal Other4
        {
            set { other4 = value; }
            get { return other4; }
        }

        public decimal Other5
        {
            set { other5 = value; }
            get { return other5; }
        }

        public bool Active
        {
            set { active = value; }
            get { return active; }
        }
        #endregion

        /// <summary>
        /// Returns "0" when the rows are written and also when DbConnect returns false, in which
        /// case nothing is written. When an exception occurs it returns the full exception text.
        /// Each payment is its own procedure call, so an exception stops the loop and rows already
        /// executed stay sent.
        /// </summary>
        public string SavePayHistoriesToDB(List<PaymentDetails> parPDList, Invoice invoice)
        {
            string strMessage = "0";
            Database database = new Database();

            try
            {
                // Makes sure the invoice's total tip is taken out of only one row: the first row
                // whose net payment is larger than the tip sum.
                bool bIncludedTip = false;

                if (database.DbConnect())
                {
                    database.DbOpen();

                    for (int index = 0; index < parPDList.Count; index++)
                    {                        
                        var parameters = new DynamicParameters();

                        decimal paid;
                        decimal change;
    
                        decimal tip = 0;

                        // With negative change the whole Paid amount counts as applied and change
                        // is stored as 0. Otherwise change is taken off: Paid 50 and Change 7.50
                        // give a net paid of 42.50 with change 7.50.
                        if (parPDList[index].Change < 0)
                        {
                            paid = parPDList[index].Paid;
                            change = 0;
                        }
                        else
                        {
                            paid = parPDList[index].Paid - parPDList[index].Change;
                            change = parPDList[index].Change;
                        }

                        // The six tip totals come from the invoice, not the payment, so every
                        // iteration gets the same sum.
                        decimal sumOfAllPaidTips = 
                            invoice.PaidCashTip +
                            invoice.PaidCardTip +
                            invoice.PaidCheckTip +
                            invoice.PaidGiftTip +
                            invoice.PaidOther1Tip +
                            invoice.PaidOther2Tip;

                        // The comparison is strict. With tips of 5 and a net paid of 42.50, this
                        // row gets tip 5 and paid drops to 37.50. A row with paid exactly 5 is
                        // skipped and the next row is tried. If no row qualifies, no tip is
                        // recorded at all.
                        if (!bIncludedTip && paid > sumOfAllPaidTips)
                        {
                            tip =
                                invoice.PaidCashTip +
                                invoice.PaidCardTip +
                                invoice.PaidCheckTip +
                                invoice.PaidGiftTip +
                                invoice.PaidOther1Tip +
                                invoice.PaidOther2Tip;

                            paid -= tip;

                            bIncludedTip = true;
                        }


                        // From here on, this object's fields are overwritten for each payment
                        // before they are copied into the parameters.
                        iD = 0;
                        OrderID = invoice.OrderID;
                        orderDate = invoice.OrderDate;
                        createDate = DateTime.Now;
                        stationID = invoice.StationID;
                        orderEmp = invoice.OrderEmp;
                        customerID = invoice.CustomerID;
                        this.paid = paid;
                        payType = parPDList[index].PayType;
                        cCTrID = parPDList[index].CCTrID;
                        bVoid = false;
                        // Tendered keeps the gross Paid amount, taken before change and tip are
                        // removed.
                        tendered = parPDList[index].Paid;
                        this.change = change;
                        this.tip = tip;
                        // Paid has already had the tip removed, so the tip is subtracted
                        // separately. For example, AmountDue 42.50, paid 37.50 and tip 5 give a
                        // balance of 0.
                        balance = parPDList[index].AmountDue - paid - tip;
                        orderNo = invoice.OrderNo;
                        // Serial numbers are 1-based positions in the input list.
                        serialNo = index + 1;
                        ext1 = "";

                        // A refund label is written only when the payment's Status is not 2 and
                        // the invoice status is one of these three. The ReturnPaid case stores the
                        // literal "87". Every other case leaves Ext1 empty.
                        if(parPDList[index].Status != 2 && invoice.Status == (int)Data.InvStatus.RefundPartial)
                        {
                            ext1 = "Refund Partial";
                        }
                        else if (parPDList[index].Status != 2 && invoice.Status == (int)Data.InvStatus.RefundFull)
                        {
                            ext1 = "Refund Full";
                        }
                        else if (parPDList[index].Status != 2 && invoice.Status == (int)Data.InvStatus.ReturnPaid)
                        {
                            ext1 = "87";
                        }

                        ext2 = "";

                        // Ext3 is carried over only for pay types 31–34 and 41–44. The else branch
                        // also blanks it for 41–44, and the next check then copies it back.
                        if (parPDList[index].PayType >= 31 && parPDList[index].PayType <= 34)
                        {
                            ext3 = parPDList[index].Ext3;
                        }
                        else
                        {
                            ext3 = "";
                        }

                        if(parPDList[index].PayType >= 41 && parPDList[index].PayType <= 44)
                        {
                            ext3 = parPDList[index].Ext3;
                        }

                        ext4 = 0;
                        ext5 = 0;
                        ext6 = 0;
                        other1 = 0;
                        other2 = 0;
                        other3 = 0;
                        other4 = 0;
                        other5 = 0;
                        active = true;

                        // Paid, change and tip come from the locals computed above. They match the
                        // fields, which were assigned the same values.
                        parameters.Add("@ID", iD);
                        parameters.Add("@OrderID", orderID);
                        parameters.Add("@OrderDate", orderDate);
                        parameters.Add("@CreateDate", createDate);
                        parameters.Add("@StationID", stationID);
                        parameters.Add("@OrderEmp", orderEmp);
                        parameters.Add("@CustomerID", customerID);
                        parameters.Add("@Paid", paid);
                        parameters.Add("@PayType", payType);
                        parameters.Add("@CCTrID", cCTrID);
                        parameters.Add("@Void", bVoid);
                        parameters.Add("@Tendered", tendered);
                        parameters.Add("@Change", change);
                        parameters.Add("@Tip", tip);
                        parameters.Add("@Balance", balance);
                        parameters.Add("@OrderNo", orderNo);
                        parameters.Add("@SerialNo", serialNo);
                        parameters.Add("@Ext1", ext1);
                        parameters.Add("@Ext2", ext2);
                        parameters.Add("@Ext3", ext3);
                        parameters.Add("@Ext4", ext4);
                        parameters.Add("@Ext5", ext5);
                        parameters.Add("@Ext6", ext6);
                        parameters.Add("@Other1", other1);
                        parameters.Add("@Other2", other2);
                        parameters.Add("@Other3", other3);
                        parameters.Add("@Other4", other4);
                        parameters.Add("@Other5", other5);
                        parameters.Add("@Active", active);
  
                        database.conn.Execute("PayHistoryAddOrEdit", parameters, commandType: CommandType.StoredProcedure);
                    }
                    
                    strMessage = "0";
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                // The caller gets the full exception text, including the stack trace, while
                // ErrorMessage keeps only the message.
                strMessage = ex.ToString();
            }
            finally
            {
                database.DbClose();
            }

            return strMessage;
        }

        /// <summary>
        /// Passes the caller's text directly to SqlServerDB.DbCommand. Returns true only when that
        /// command reports success, and copies the database's own error message when it fails. If
        /// DbConnect returns false, the result is false and ErrorMessage is left untouched.
        /// </summary>
        public bool updatePayHistoryToDBwithQuery(String parQuery)
        {
            bool result = false;

            SqlServerDB db = new SqlServerDB();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (db.DbCommand(parQuery))
                    {
                        result = true;
                    }
                    else
                    {
                        ErrorMessage = db.ErrorMessage;
                        result = false;
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }

        /// <summary>
        /// The list is cleared before anything else, so on any failure it comes back empty. Both
        /// date parameters are set to the current time, and the Guid is sent as a string. Unlike
        /// most other methods here, the full exception text goes into ErrorMessage.
        /// </summary>
        public bool GetPayHistoryInfo(List<PayHistory> parPayHistory, Guid parSearchText)
        {
            bool result = false;
            parPayHistory.Clear();

            Database database = new Database();

            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();

                    var parameters = new DynamicParameters();

                    parameters.Add("@SearchText", parSearchText.ToString());
                    parameters.Add("@orderDateBegin", DateTime.Now);
                    parameters.Add("@orderDateEnd", DateTime.Now);

                    // ToList reads every row before any are added, so an error during the read
                    // leaves the list empty rather than half filled.
                    foreach (var r in database.conn.Query<PayHistory>("PayHistoryViewOrSearch", parameters, commandType: CommandType.StoredProcedure).ToList())
                    {
                        parPayHistory.Add(r);
                    }

                    result = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                result = false;
            }
            finally
            {
                database.DbClose();
            }

            return result;
        }

        /// <summary>
        /// Returns false at once, without setting ErrorMessage, when the cloud store code is "-1"
        /// or empty. Otherwise it resets the shared MySqlDB instance and takes it again. The
        /// database name must be set before IsConnect is called.
        /// </summary>
        public bool addPayHistoryToCloudDB(List<PayHistory> parPHList, Invoice invoice, int parStatus)
        {
            bool bRet = false;

            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return bRet;
            }

            MySqlDB.SetInstanceToNull();
            MySqlDB db = MySqlDB.Instance();

            try
            {
                db.DatabaseName = Global.CloudDBName;

                if (db.IsConnect())
                {
                    MySqlCommand cmd = new MySqlCommand("", db.Connection);

                    for (int i = 0; i < parPHList.Count; i++)
                    {
                        cmd = new MySqlCommand("INSERT INTO PayHistory " +
                        " ( PaidDate, StoreCode, Station_ID, Order_ID, Paid, Subtotal, Tax, " +
                        " PayType, Status,  SyncStatus, Tip, OrderDate, OrderEmp, VoidDate, VoidEmp, VoidReason ) " +
                        " VALUES ( @PaidDate, @StoreCode, @Station_ID, @Order_ID, @Paid, @Subtotal, @Tax, @PayType, @Status, " +
                        " @SyncStatus, @Tip, @OrderDate, @OrderEmp, @VoidDate, @VoidEmp, @VoidReason ) ", db.Connection);

                        // PaidDate is taken from the row's creation time. The station comes from
                        // the current StationSetting, not from the row's StationID.
                        cmd.Parameters.AddWithValue("@PaidDate", parPHList[i].createDate);
                        cmd.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        cmd.Parameters.AddWithValue("@Station_ID", StationSetting.StationNo);
                        cmd.Parameters.AddWithValue("@Order_ID", parPHList[i].OrderID);
                        cmd.Parameters.AddWithValue("@Paid", parPHList[i].Paid);
                        cmd.Parameters.AddWithValue("@Subtotal", parPHList[i].Other4);
                        cmd.Parameters.AddWithValue("@Tax", parPHList[i].Other5);
                        cmd.Parameters.AddWithValue("@PayType", parPHList[i].PayType);
                        cmd.Parameters.AddWithValue("@Status", parStatus);
                        cmd.Parameters.AddWithValue("@SyncStatus", 1);
                        cmd.Parameters.AddWithValue("@Tip", parPHList[i].Tip);
                        cmd.Parameters.AddWithValue("@OrderDate", invoice.OrderDate);
                        cmd.Parameters.AddWithValue("@OrderEmp", invoice.OrderEmp);


                        // Works out the void reason text, which is the same for every row because
                        // it depends only on the invoice. Any value other than "Void Payment" is
                        // looked up by matching dictionary entry ID as text, and the entry's Name
                        // is used; if nothing matches, the raw value is kept. SingleOrDefault
                        // throws when more than one entry matches, which ends in the catch block
                        // and a false result.
                        string sVoidReason = "";
                        if (invoice.VoidPaidReason != "Void Payment")
                        {
                            var result = Global.pos.dictionaryList.SingleOrDefault(x => x.ID.ToString() == invoice.VoidPaidReason);
                            if (result == null)
                            {
                                sVoidReason = invoice.VoidPaidReason;
                            }
                            else
                            {
                                sVoidReason = result.Name.ToString();
                            }
                        } else
                        {
                            sVoidReason = "Void Payment";
                        }


                        // Status 77 stamps the current time, the invoice's VoidEmployee and the
                        // fixed reason "Void". Any other status, 99 included, sends the invoice's
                        // VoidPaidDate, VoidPaidEmp and the reason worked out above.
                        if (parStatus == 77)
                        {
                            cmd.Parameters.AddWithValue("@VoidDate", DateTime.Now);
                            cmd.Parameters.AddWithValue("@VoidEmp", invoice.VoidEmployee);
                            cmd.Parameters.AddWithValue("@VoidReason", "Void");
                        } else if (parStatus == 99)
                        {
                            cmd.Parameters.AddWithValue("@VoidDate", invoice.VoidPaidDate);
                            cmd.Parameters.AddWithValue("@VoidEmp", invoice.VoidPaidEmp);
                            cmd.Parameters.AddWithValue("@VoidReason", sVoidReason);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@VoidDate", invoice.VoidPaidDate);
                            cmd.Parameters.AddWithValue("@VoidEmp", invoice.VoidPaidEmp);
                            cmd.Parameters.AddWithValue("@VoidReason", sVoidReason);
                        }


                        // One insert per row. If an insert fails, the loop stops with the earlier
                        // inserts already run, and the method returns false.
                        cmd.ExecuteNonQuery();
                    }

                    // Also true for an empty list, as long as the connection succeeded.
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                bRet = false;
            }
            finally
            {
                db.Close();
            }

            return bRet;

        }

        /// <summary>
        /// Writes each object's stored fields unchanged through PayHistoryAddOrEdit, so ID, serial
        /// number and amounts must already be set by the caller. Returns "0" on success or when
        /// DbConnect returns false. On an exception it returns the exception message, which is also
        /// stored in ErrorMessage.
        /// </summary>
        public string SavePayHistoryToDB(List<PayHistory> parPHList, Invoice invoice)
        {
            string strRet = "0";

            Database database = new Database();

            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();

                    for (int i = 0; i < parPHList.Count; i++)
                    {
                        var parameters = new DynamicParameters();

                        parameters.Add("@ID", parPHList[i].iD);
                        parameters.Add("@OrderID", parPHList[i].orderID);
                        parameters.Add("@OrderDate", parPHList[i].orderDate);
                        parameters.Add("@CreateDate", parPHList[i].createDate);
                        parameters.Add("@StationID", parPHList[i].stationID);
                        parameters.Add("@OrderEmp", parPHList[i].orderEmp);
                        parameters.Add("@CustomerID", parPHList[i].customerID);
                        parameters.Add("@Paid", parPHList[i].paid);
                        parameters.Add("@PayType", parPHList[i].payType);
                        parameters.Add("@CCTrID", parPHList[i].cCTrID);
                        parameters.Add("@Void", parPHList[i].bVoid);
                        parameters.Add("@Tendered", parPHList[i].tendered);
                        parameters.Add("@Change", parPHList[i].change);
                        parameters.Add("@Tip", parPHList[i].tip);
                        parameters.Add("@Balance", parPHList[i].balance);
                        parameters.Add("@OrderNo", parPHList[i].orderNo);
                        parameters.Add("@SerialNo", parPHList[i].serialNo);
                        parameters.Add("@Ext1", parPHList[i].ext1);
                        parameters.Add("@Ext2", parPHList[i].ext2);
                        parameters.Add("@Ext3", parPHList[i].ext3);
                        parameters.Add("@Ext4", parPHList[i].ext4);
                        parameters.Add("@Ext5", parPHList[i].ext5);
                        parameters.Add("@Ext6", parPHList[i].ext6);
                        parameters.Add("@Other1", parPHList[i].other1);
                        parameters.Add("@Other2", parPHList[i].other2);
                        parameters.Add("@Other3", parPHList[i].other3);
                        parameters.Add("@Other4", parPHList[i].other4);
                        parameters.Add("@Other5", parPHList[i].other5);
                        parameters.Add("@Active", parPHList[i].active);
                       
                        database.conn.Execute("PayHistoryAddOrEdit", parameters, commandType: CommandType.StoredProcedure);
                    }

                    strRet = "0";
                }
            }
            catch (Exception e)
            {
                strRet = ErrorMessage = e.Message;
            }
            finally
            {
                database.DbClose();
            }

            return strRet;
        }

        /// <summary>
        /// Sends the date range as strings. Kind is added to the parameters only when it is not
        /// null. The list is cleared first and then filled only with active rows.
        /// </summary>
        public bool GetPayHistoryInfoPeriod(List<PayHistory> parPayHistoryList, String parBeginDate, String parEndDate, 
            String parKind = null)
        {
            bool result = false;
            parPayHistoryList.Clear();

            Database database = new Database();

            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();

                    var parameters = new DynamicParameters();

                    parameters.Add("@orderDateBegin", parBeginDate);
                    parameters.Add("@orderDateEnd", parEndDate);
                    if(parKind != null)
                        parameters.Add("@Kind", parKind);

                    foreach (var r in database.conn.Query<PayHistory>("PayHistoryViewOrSearch", parameters, commandType: CommandType.StoredProcedure).ToList())
                    {
                        // Rows with Active false are dropped here in the client.
                        if (r.Active)
                            parPayHistoryList.Add(r);
                    }

                    result = true;
                }
            }
            catch (Exception sm)
            {
                // A failure is shown in a message box with the full exception text. ErrorMessage
                // is not set, so callers see only the false result.
                MessageBox.Show(sm.ToString());
                result = false;
            }
            finally
            {
                database.DbClose();
            }

            return result;
        }
    }
}
