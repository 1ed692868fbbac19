/*
 * Turns the payment lines of one invoice into payment history rows and reads those rows back,
 * using Dapper over stored procedures, and can also run a raw command text through SqlServerDB.
 * SavePayHistoriesToDB uses this instance as a scratch record: for each line it overwrites every
 * field, then copies the fields into parameters for PayHistoryAddOrEdit. GetPayHistoryInfo calls
 * PayHistoryViewOrSearch and hands back new PayHistory objects filled by column name. Each method
 * creates its own connection object, calls DbConnect then DbOpen, and closes it in finally.
 * Failures come back as a status string from the save and through ErrorMessage from the other two
 * methods.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace QuateRio.Model
{
    public class PayHistory
    {
        /// <summary>
        /// These backing fields are filled line by line during a save, so afterwards they hold the
        /// values of the last line it reached.
        /// </summary>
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
        int orderNo;
        int serialNo;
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

        /// <summary>
        /// This is set only by updatePayHistoryToDBwithQuery and GetPayHistoryInfo;
        /// SavePayHistoriesToDB reports errors through its return value instead.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get => iD; set => iD = value; }
        public Guid OrderID { get => orderID; set => orderID = value; }
        public DateTime OrderDate { get => orderDate; set => orderDate = value; }
        public DateTime CreateDate { get => createDate; set => createDate = value; }
        public int StationID { get => stationID; set => stationID = value; }
        public int OrderEmp { get => orderEmp; set => orderEmp = value; }
        public int CustomerID { get => customerID; set => customerID = value; }
        public decimal Paid { get => paid; set => paid = value; }
        public int PayType { get => payType; set => payType = value; }
        public string CCTrID { get => cCTrID; set => cCTrID = value; }
        public bool Void { get => bVoid; set => bVoid = value; }
        public decimal Tendered { get => tendered; set => tendered = value; }
        public decimal Change { get => change; set => change = value; }
        public decimal Tip { get => tip; set => tip = value; }
        public decimal Balance { get => balance; set => balance = value; }
        public int OrderNo { get => orderNo; set => orderNo = value; }
        public int SerialNo { get => serialNo; set => serialNo = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public string Ext2 { get => ext2; set => ext2 = value; }
        public string Ext3 { get => ext3; set => ext3 = value; }
        public int Ext4 { get => ext4; set => ext4 = value; }
        public int Ext5 { get => ext5; set => ext5 = value; }
        public int Ext6 { get => ext6; set => ext6 = value; }
        public decimal Other1 { get => other1; set => other1 = value; }
        public decimal Other2 { get => other2; set => other2 = value; }
        public decimal Other3 { get => other3; set => other3 = value; }
        public decimal Other4 { get => other4; set => other4 = value; }
        public decimal Other5 { get => other5; set => other5 = value; }
        public bool Active { get => active; set => active = value; }


        /// <summary>
        /// Writes one history row for each entry of parPDList, in list order, all tied to the
        /// invoice's order, station, employee and customer. Returns "0" when no exception occurs,
        /// otherwise the exception's full text. No transaction is opened here, so rows executed
        /// before a failing one are not undone by this method.
        /// </summary>
        public string SavePayHistoriesToDB(List<PaymentDetails> parPDList, Invoice invoice)
        {
            string status = "0";
            Database mydb = new Database();
            try
            {
                if (mydb.DbConnect())
                {
                    mydb.DbOpen();

                    DynamicParameters parameter;
                    for (int inx = 0; inx < parPDList.Count; inx++)
                    {
                        parameter = new DynamicParameters();

                        decimal paid;
                        decimal change;
                        // With negative change the full Paid amount counts and change is zeroed,
                        // e.g. Paid 30, Change -12, AmountDue 42 gives paid 30, change 0, balance
                        // 12.
                        if (parPDList[inx].Change < 0)
                        {
                            paid = parPDList[inx].Paid;
                            change = 0;
                        }
                        else
                        {
                            // Otherwise the change is taken out so paid is the amount kept, e.g.
                            // Paid 50, Change 8, AmountDue 42 gives paid 42, tendered 50, change
                            // 8, balance 0.
                            paid = parPDList[inx].Paid - parPDList[inx].Change;
                            change = parPDList[inx].Change;
                        }

                        // ID is always sent as 0, and CreateDate is the local time of the save
                        // rather than the order's date.
                        this.iD = 0;
                        this.orderID = invoice.OrderID;
                        this.orderDate = invoice.OrderDate;
                        this.createDate = DateTime.Now;
                        this.stationID = invoice.StationID;
                        this.orderEmp = invoice.OrderEmp;
                        this.customerID = invoice.CustomerID;
                        this.paid = paid;
                        this.payType = parPDList[inx].PayType;
                        this.cCTrID = parPDList[inx].CCTrID;
                        this.bVoid = false;
                        // Tendered keeps the raw Paid figure before any change is taken out.
                        this.tendered = parPDList[inx].Paid;
                        this.change = change;
                        this.tip = 0;
                        // Balance uses the adjusted paid, so it is what remains of this line's
                        // AmountDue after this payment.
                        this.balance = parPDList[inx].AmountDue - paid;
                        this.OrderNo = invoice.OrderNo;
                        // SerialNo is the 1-based position of the line in parPDList, so the first
                        // line is 1 and numbering restarts with each call.
                        this.serialNo = inx + 1;
                        // Ext1 starts empty for every line and gets a refund label only on
                        // invoices with status 88 or 89.
                        this.ext1 = "";

                        // A line with status 2, which PaymentDetails documents as Paid, keeps an
                        // empty Ext1 even on a refund invoice; any other line status takes the
                        // label.
                        if (parPDList[inx].Status != 2 && invoice.Status == 88) // if refund, but credit sale, not save history status
                        {
                            this.ext1 = "Refund Partial";
                        }
                        else if (parPDList[inx].Status != 2 && invoice.Status == 89) // if refund, but credit sale, not save history status
                        {
                            this.ext1 = "Refund Full";
                        }

                        this.ext2 = "";
                        this.ext3 = "";
                        this.ext4 = 0;
                        this.ext5 = 0;
                        this.ext6 = 0;
                        this.other1 = 0;
                        this.other2 = 0;
                        this.other3 = 0;
                        this.other4 = 0;
                        this.other5 = 0;
                        this.active = true;


                        // Parameter names must match the stored procedure's; @Paid and @Change
                        // take the locals computed above, which equal the fields just set.
                        parameter.Add("@ID", iD);
                        parameter.Add("@OrderID", orderID);
                        parameter.Add("@OrderDate", orderDate);
                        parameter.Add("@CreateDate", createDate);
                        parameter.Add("@StationID", stationID);
                        parameter.Add("@OrderEmp", orderEmp);
                        parameter.Add("@CustomerID", customerID);
                        parameter.Add("@Paid", paid);
                        parameter.Add("@PayType", payType);
                        parameter.Add("@CCTrID", cCTrID);
                        parameter.Add("@Void", bVoid);
                        parameter.Add("@Tendered", tendered);
                        parameter.Add("@Change", change);
                        parameter.Add("@Tip", tip);
                        parameter.Add("@Balance", balance);
                        parameter.Add("@OrderNo", orderNo);
                        parameter.Add("@SerialNo", serialNo);
                        parameter.Add("@Ext1", ext1);
                        parameter.Add("@Ext2", ext2);
                        parameter.Add("@Ext3", ext3);
                        parameter.Add("@Ext4", ext4);
                        parameter.Add("@Ext5", ext5);
                        parameter.Add("@Ext6", ext6);
                        parameter.Add("@Other1", other1);
                        parameter.Add("@Other2", other2);
                        parameter.Add("@Other3", other3);
                        parameter.Add("@Other4", other4);
                        parameter.Add("@Other5", other5);
                        parameter.Add("@Active", active);

                        // The procedure is called once per line on the connection opened before
                        // the loop.
                        mydb.conn.Execute("PayHistoryAddOrEdit", parameter, commandType: CommandType.StoredProcedure);
                    }

                    status = "0";
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, becomes the return value.
                status = ex.ToString();
            }
            finally
            {
                mydb.DbClose();
            }

            return status;
        }

        /// <summary>
        /// Runs parQuery as given through SqlServerDB.DbCommand and returns whether it succeeded. A
        /// false result copies the helper's ErrorMessage; an exception stores only ex.Message,
        /// unlike GetPayHistoryInfo, which keeps the full exception text.
        /// </summary>
        public bool updatePayHistoryToDBwithQuery(string parQuery)
        {
            bool retData = false;
            SqlServerDB mydb = new SqlServerDB();
            try
            {
                if (mydb.DbConnect())
                {
                    mydb.DbOpen();

                    if(mydb.DbCommand(parQuery))
                    {
                        retData = true;
                    }
                    else
                    {
                        ErrorMessage = mydb.ErrorMessage;
                        retData = false;
                    }                    
                }
            }
            catch(Exception ex)
            {
                ErrorMessage = ex.Message;
                retData = false;
            }
            finally
            {
                mydb.DbClose();
            }

            return retData;
        }

        /// <summary>
        /// Fills the caller's list with the history rows for the given order Guid. The list is
        /// cleared first, and rows are added only after the query has returned all of them, so on
        /// any failure the caller's list is left empty; after an exception ErrorMessage holds the
        /// full exception text.
        /// </summary>
        public bool GetPayHistoryInfo (List<PayHistory> parPayHistory, Guid parSearchText)
        {
            bool retData = false;

            parPayHistory.Clear();
            Database mydb = new Database();
            try
            {
                if (mydb.DbConnect())
                {
                    mydb.DbOpen();

                    DynamicParameters parameter = new DynamicParameters();
                    // The Guid is sent as text in its default hyphenated form without braces.
                    parameter.Add("@SearchText", parSearchText.ToString());
                    List<PayHistory> listInvHist = mydb.conn.Query<PayHistory>("PayHistoryViewOrSearch", parameter, commandType: CommandType.StoredProcedure).ToList();

                    foreach(var payhis in listInvHist)
                    {
                        parPayHistory.Add(payhis);
                    }

                    retData = true;
                }
            }
            catch(Exception ex)
            {
                ErrorMessage = ex.ToString();
                retData = false;
            }
            finally
            {
                mydb.DbClose();
            }

            return retData;
        }

    }
}
