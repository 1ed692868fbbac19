/*
 * Holds several static helpers of the partial Util class that share its static fields (dtFrom,
 * dtTo, reportList, ErrorMessage and the gift-card totals). A private sales-detail builder reads
 * menu items, item and modifier sales, gift-card, open-refund and EBT figures from the remote
 * database, adds category quantities, stores the rows locally and exports a letter-size PDF or
 * XLS. A key builder turns a 14-character timestamp string plus two store settings into a number.
 * The auto clock-out routine closes open timecards at the configured hour, and two converters map
 * a time of day to a meal code or name. The break notifier sends Twilio SMS alerts ahead of rest
 * and meal breaks; it overwrites dtFrom, which the report builder also sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using System.Drawing.Printing;
using System.Globalization;

using Twilio.Rest.Api.V2010.Account;

using QuateRio.Model;
using PrinterUtility;
using Twilio;
using Twilio.Types;
using System.Linq;


namespace QuateRio.Common
{
   
    public static partial class Util
    {
        /// <summary>
        /// Builds the item sales report and writes it to the PDF folder. When pFileName is empty,
        /// the name is month.day.year followed by ItemDetails.pdf, with .xls swapped in for the XLS
        /// format. The date range comes from TxtFromText and TxtToText. All results go into static
        /// fields, and any failure is shown in a message box instead of being thrown.
        /// </summary>
        static private void createSalesDetail_0605_2024(string pFileName = "")
        {
            // Reset here so an early return leaves a zero total rather than the figure from an
            // earlier run.
            dItemSaleTotal = 0;
            try
            {
                // Relative to the process working directory, so the folder moves if the
                // application is started from somewhere else.
                string finalpath = Directory.GetCurrentDirectory() + "\\PDF";
                if (!(Directory.Exists(finalpath)))
                {
                    Directory.CreateDirectory(finalpath);
                }

                if (pFileName == "")
                {
                    finalpath = finalpath + "\\" + DateTime.Today.Month.ToString()+ "."+ DateTime.Today.Day.ToString() + "." + DateTime.Today.Year + "ItemDetails.pdf";
                    if (Store.EmailReportExportFormat == "XLS")
                        finalpath = finalpath.Replace(".pdf", ".xls");
                }
                else
                {
                    // A given file name gets .pdf, or .xls when the export format is XLS, and the
                    // path is kept in itempdfFilePath.
                    finalpath = finalpath + "\\" + pFileName + (Store.EmailReportExportFormat == "XLS" ? ".xls" : ".pdf");
                    // Only a named export records its path in itempdfFilePath. The dated default
                    // path stays local to this method.
                    itempdfFilePath = finalpath;
                }

                // The three lists are replaced on every call, so rows from an earlier run never
                // leak into this report.
                reportList = new List<Report1>();

                salesItemList = new List<SalesReport>();
                salesItemModifierList = new List<SalesReport>();

                Report1 report = new Report1();
                // Runs before the empty-date check, so it happens even when the method returns
                // without building anything.
                report.deleteReport1ToDB_Local();
                if ((TxtFromText == "") || (TxtToText == "")) return;

                // generateHours combines each date with Store.BusinessStart. Adding one day to the
                // end means the range stops at the business start on the day after the To date.
                dtFrom = generateHours(Convert.ToDateTime(TxtFromText), Store.BusinessStart);
                dtTo = generateHours(Convert.ToDateTime(TxtToText), Store.BusinessStart);
                dtTo = dtTo.AddDays(1);

                //Get Sales Price and Sales Details

                SalesReport sReport = new SalesReport();

                // Both sales queries report success as the string "0". Any other result shows
                // sReport.ErrorMessage and stops before anything is exported.
                if (sReport.GetSalesItemInfo(salesItemList, dtFrom, dtTo, 0) != "0")
                {
                    MessageBox.Show(sReport.ErrorMessage);
                    return;
                }

                if (sReport.GetSalesItemModifierInfo(salesItemModifierList, dtFrom, dtTo, 0) != "0")
                {
                    MessageBox.Show(sReport.ErrorMessage);
                    return;
                }


                // Get Taxis
                SqlDataAdapter sda;
                DataSet ds2 = new DataSet();
                String scmd;

                // One connection object is shared by every adapter below. SqlDataAdapter.Fill
                // opens and closes a closed connection on its own for each query.
                SqlConnection myConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                // Sums tax, gift-card payments and gift-card tips over matching orders paid inside
                // the range. Only unsplit orders are counted, and orders with the listed station
                // and status values are excluded.
                scmd = " select SUM(Tax)           as Tax,   SUM(PaidGift)     as PaidGift,  SUM(PaidGiftTip)  as PaidGiftTip " +
                       " from Orders " +
                       " where PaidDate Between @dtFrom and @dtTo " +
                       " and PaidGift > 0 " +
                       " and PaidCash + PaidCard + PaidCheck + PaidOther1 >= 0 " +
                       " and StationID != 9999999 " +
                       " and Status != 1 And Status != 99  " +
                       " and SplitCount = 0 ";

                sda = new SqlDataAdapter(new SqlCommand(scmd, myConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                sda.SelectCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
                sda.SelectCommand.Parameters.AddWithValue("@dtTo", dtTo);
                ds2 = new DataSet();
                sda.Fill(ds2);
                // SUM returns a single row with NULL when no order matches, so the PaidGift check
                // sends the no-data case to the zero branch.
                if ((ds2.Tables[0].Rows.Count > 0) && (ds2.Tables[0].Rows[0]["PaidGift"] != DBNull.Value))
                {
                    pGiftCardAmount = Convert.ToDecimal(ds2.Tables[0].Rows[0]["PaidGift"]);
                    pGiftCardTip = Convert.ToDecimal(ds2.Tables[0].Rows[0]["PaidGiftTip"]);
                    // The tax total is taken only when the gift amount exceeds it. Otherwise
                    // pGiftCardTax is zero.
                    if (pGiftCardAmount > Convert.ToDecimal(ds2.Tables[0].Rows[0]["Tax"]))
                        pGiftCardTax = Convert.ToDecimal(ds2.Tables[0].Rows[0]["Tax"]);
                    else
                        pGiftCardTax = 0;
                }
                else
                {
                    pGiftCardAmount = 0;
                    pGiftCardTip = 0;
                    pGiftCardTax = 0;
                }

                // Lists every menu item with its category, ordered by category display order, then
                // category ID, then item display order. The category pass below depends on this
                // order, because it assumes rows of one category are adjacent.
                sda = new SqlDataAdapter(new SqlCommand(" select Category_Name, Menu.Name As Menu_Name, Menu.ID As Menu_ID, CategoryID as CatID from Menu " +
                                                        " inner join Menu_Category on Menu.CategoryID = Menu_Category.ID " +
                                                        " order by Menu_Category.DispOrder, Menu_Category.ID, " +
                                                        " Menu.DispOrder " +
                                                        " ", myConnection)
                { CommandType = CommandType.Text, CommandTimeout = 0 });

                ds2 = new DataSet();
                sda.Fill(ds2);
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    
                    foreach (DataRow dataRow in ds2.Tables[0].Rows)
                    {
                        // Must use new Report1 or will get reference problems
                        Report1 menuItemRow = new Report1();
                        

                        // Column layout used throughout: Value1 is the category name, Value2 the
                        // item name, Value10 the menu ID, Value11 the modifier ID (empty for plain
                        // items) and Value12 the category ID. Value4, Value5 and Value6 are filled
                        // in later with quantity, amount and category quantity.
                        menuItemRow.Value1 = dataRow["Category_Name"].ToString();
                        menuItemRow.Value2 = dataRow["Menu_Name"].ToString();
                        menuItemRow.Value3 = "";
                        menuItemRow.Value10 = dataRow["Menu_ID"].ToString();
                        menuItemRow.Value11 = "";
                        menuItemRow.Value12 = dataRow["CatID"].ToString();


                        reportList.Add(menuItemRow);
                     }
                }

                String pCategory;
                pCategory = "-1";
                int offset;
                offset = -1;

                int catOffset =0;
                int catQty = 0;
                

                decimal ePrice = 0;

                // One pass fills each row's quantity and amount and adds up quantities per
                // category. When the category ID changes, catQty is written to Value6 of rows
                // catOffset through offset-1 and then reset. For example, category A with
                // quantities 3 and 4 followed by category B gives rows 0 and 1 a Value6 of "7"
                // when row 2 is reached.
                foreach (Report1 bs in reportList)
                {
                    offset = offset + 1;
                    // The offset > 0 test keeps the first row from closing an empty category,
                    // because pCategory starts at "-1".
                    if ((offset > 0) && (bs.Value12 != null) && (pCategory != bs.Value12))
                    {
                        if (catOffset >= 0)
                        {
                            for (int i = catOffset; i < offset; i++)
                            {
                                reportList[i].Value6 = catQty.ToString();
                            }
                        }

                        pCategory = bs.Value12;
                        catQty = 0;
                        ePrice = 0;
                        catOffset = offset;
                    }
                    else
                        pCategory = bs.Value12;

                    // Matching compares the menu ID strings. The first sales entry with that
                    // MenuID supplies the figures, and an item with no sales shows "0" and "0.00".
                    SalesReport _rt = salesItemList.Find(x => x.MenuID == bs.Value10);
                    if (_rt == null)
                    {
                        bs.Value4 = "0";
                        bs.Value5 = "0.00";
                    }
                    else
                    {
                        bs.Value4 = _rt.OrderDetailsQuantity2;
                        // The amount is gross price plus upcharge, formatted with the invariant
                        // culture so the later Convert.ToDecimal with the same culture reads it
                        // back regardless of regional settings.
                        bs.Value5 = (_rt.OrderDetailsGrossPrice + _rt.OrderDetailsUpcharge).ToString("0.00", CultureInfo.InvariantCulture);

                        int _l = 0;
                        var b = int.TryParse(_rt.OrderDetailsQuantity2, out _l);

                        // Only integer quantities on item rows add to the category total and
                        // ePrice. A quantity such as "2.5" goes to the else branch instead.
                        if ((bs.Value11 == "") && (b == true))
                        {
                            catQty = catQty + Convert.ToInt32(_rt.OrderDetailsQuantity2);
                            ePrice = ePrice + _rt.OrderDetailsPrice;
                        }
                        else
                        {
                            decimal e1 = Convert.ToDecimal(_rt.OrderDetailsQuantity2);
                            // Math.Round on a decimal rounds halves to even, so 2.25 becomes 2.2
                            // and 2.35 becomes 2.4.
                            e1 = Math.Round(e1, 1);
                            bs.Value4 = e1.ToString();
                        }
                    }

                    // Applies only to rows that carry a modifier ID. The menu rows built above set
                    // Value11 to empty, so they skip this branch.
                    if (bs.Value11 != "")
                    {
                        SalesReport _rt1 = salesItemModifierList.Find(x => x.MenuModifierID == bs.Value11);
                        if (_rt1 == null)
                        {
                            bs.Value4 = "0";
                            bs.Value5 = "0.00";
                        }
                        else
                        {
                            // The modifier quantity is wrapped in brackets, which also keeps it
                            // from equalling "0" in the save loop below.
                            bs.Value4 = "[" + _rt1.ModifiersQuantity2 + "]";
                            bs.Value5 = _rt1.ModifiersPrice.ToString("0.00", CultureInfo.InvariantCulture);
                        }
                    }
                }

                // Closes the last category, which the change test inside the loop never reaches.
                // It fills from catOffset to the end of the list.
                if (offset > 1)
                {
                    for (int i = catOffset; i < reportList.Count; i++)
                    {
                        reportList[i].Value6 = catQty.ToString();
                    }
                }

                // Open Refund
                SqlDataAdapter sda0 = new SqlDataAdapter(new SqlCommand(" Select * From Orders " +
                                                                        " Inner Join  Order_Details On Order_Details.OrderID = Orders.OrderID" +
                                                                        " And Orders.CreateDate Between @dtFrom And @dtTo " +
                                                                        " And Orders.Comment = 'Open Refund' " +
                                                                       
                                                                        " ", myConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                sda0.SelectCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
                sda0.SelectCommand.Parameters.AddWithValue("@dtTo", dtTo);

                ds2 = new DataSet();
                sda0.Fill(ds2);
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    int dOpen = 0;

                    decimal openRefundTotal;
                    openRefundTotal = 0;
                    foreach (DataRow dataRow in ds2.Tables[0].Rows)
                    {
                        openRefundTotal += Convert.ToDecimal(dataRow["Amount"]);
                        dOpen++;
                    }

                    Report1 openRefundRow = new Report1();

                    openRefundRow.Value1 = "Open Refund";
                    openRefundRow.Value2 = "Open Refund";
                    openRefundRow.Value3 = "";
                    openRefundRow.Value4 = dOpen.ToString();
                    // The refund total is stored negated. Two lines of 5.00 and 2.50 give Value4
                    // "2" and Value5 "-7.50", which lowers dItemSaleTotal in the summing loop
                    // below.
                    openRefundRow.Value5 = (openRefundTotal * (-1)).ToString("0.00", CultureInfo.InvariantCulture);
                    // The large IDs give this row a category of its own. It is added after the
                    // category pass, so Value6 is never set for it.
                    openRefundRow.Value10 = "999999999";
                    openRefundRow.Value11 = "";
                    openRefundRow.Value12 = "999999999";
                    reportList.Add(openRefundRow);
                }

                // Pulled EBT
                // Move ebt sales amount to Other_4.. because this is only used for saving Ebt Sales amount
                SqlDataAdapter sda1 = new SqlDataAdapter(new SqlCommand(" Select PayHistory.* From PayHistory " +
                                                                       " Inner Join Orders On Orders.OrderID = PayHistory.OrderID" +
                                                                       " Where Orders.OrderDate Between @dtFrom And @dtTo " +
                                                                       " And ( Orders.Status = 89 or Orders.Status = 88 ) " +
                                                                       " And Orders.PaidWay = 20 And ( PayHistory.Ext1 = 89 or PayHistory.Ext1 = 88 ) " +
                                                                       " ", myConnection)
                { CommandType = CommandType.Text, CommandTimeout = 0 });
                sda1.SelectCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
                sda1.SelectCommand.Parameters.AddWithValue("@dtTo", dtTo);

                ds2 = new DataSet();
                sda1.Fill(ds2);

                // Declared outside the if block so InitData receives zero when no row matches.
                decimal EBTSales = 0;
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    int dOpen = 1;

                    EBTSales = 0;
                    foreach (DataRow dataRow in ds2.Tables[0].Rows)
                    {
                        EBTSales = EBTSales + Convert.ToDecimal(dataRow["Other4"]);
                        dOpen++;
                    }                                        
                }

                myConnection.Close();

         
                dItemSaleTotal = 0;
                // Saves every row whose quantity is not "0" to the local report table, setting all
                // five date fields to one fixed value. Separately, it adds every non-empty,
                // nonzero Value5 into dItemSaleTotal, including the negative open-refund amount.
                foreach (Report1 gg in reportList)
                {
                    if (gg.Value4 != "0")
                    {
                        gg.Date1 = new DateTime(2000, 1, 1);
                        gg.Date2 = new DateTime(2000, 1, 1);
                        gg.Date3 = new DateTime(2000, 1, 1);
                        gg.Date4 = new DateTime(2000, 1, 1);
                        gg.Date5 = new DateTime(2000, 1, 1);
                        gg.addReport1ToDB_Local(0);
                    }
                    if ((gg.Value5 != null) && (gg.Value5 != "") && (gg.Value5 != "0.00"))
                    {
                        dItemSaleTotal = dItemSaleTotal + Convert.ToDecimal(gg.Value5, CultureInfo.InvariantCulture);
                    }
                }

                // Create Document
                var temp = new SalesItemsNoModifiers();
                
                temp.InitData(dItemSaleTotal, pGiftCardAmount, pGiftCardTip, pGiftCardTax, EBTSales); // 12-6-24
                temp.PaperKind = PaperKind.Letter;
                temp.CreateDocument();

                // Only the exact strings "PDF" and "XLS" produce a file. Any other format value
                // builds the document but writes nothing.
                if (Store.EmailReportExportFormat == "PDF")
                    temp.ExportToPdf(finalpath);
                else if (Store.EmailReportExportFormat == "XLS")
                    temp.ExportToXls(finalpath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" createSalesDetail.. error : " + ex.Message.ToString());
                return;
            }
        }

        /// <summary>
        /// Builds a numeric key from fixed character positions of the argument. The first four
        /// two-digit pairs each become 100 minus their value. Characters 13, 11 and 9, in that
        /// order, form a three-digit multiplier for the fourth result. For "12345678901234" this
        /// gives 88 + 66 + 44 + 22*420 = 9438, and the store code and seed key are then added.
        /// </summary>
        public static string createTorraRexKey(string paryyyyMMddHHmmss)
        {
            string key = "";
            try
            {
                // A string shorter than 14 characters, or one with non-digits in the positions
                // read, makes Substring or Convert.ToInt16 throw. The throw in the catch passes
                // that exception to the caller unchanged.
                int x1 = 100 - Convert.ToInt16(paryyyyMMddHHmmss.Substring(0, 2));
                int x2 = 100 - Convert.ToInt16(paryyyyMMddHHmmss.Substring(2, 2));
                int x3 = 100 - Convert.ToInt16(paryyyyMMddHHmmss.Substring(4, 2));
                int x4 = 100 - Convert.ToInt16(paryyyyMMddHHmmss.Substring(6, 2));

                int x5 = Convert.ToInt16(paryyyyMMddHHmmss.Substring(13, 1) + paryyyyMMddHHmmss.Substring(11, 1) + paryyyyMMddHHmmss.Substring(9, 1));

                // Both store settings must parse as Int32, or the conversion throws and the
                // exception is rethrown.
                int xstoreCode = Convert.ToInt32(Store.TorrarexExternalStoreCode);
                int xseedKey = Convert.ToInt32(Store.TorrarexSeedKey);

                key = (x1 + x2 + x3 + (x4 * x5) + xstoreCode + xseedKey).ToString();
            }
            catch (Exception ex)
            {
                throw;
            }
            return key;

        }

        /// <summary>
        /// Store.AutoClockHour is read as three space-separated parts: hour, AM or PM, and minute.
        /// "9 PM 30" returns "9 PM". Any other part count returns the "09 PM" default.
        /// </summary>
        public static string autoClockoutHour()
        {
            string ClockOutHour = "09 PM";
            try
            {
                var arr = Store.AutoClockHour.Split(' ');
                if (arr.Count() == 3)
                {
                    ClockOutHour = arr[0] + " " + arr[1];
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ClockOutHour;

        }

        /// <summary>
        /// Uses the same three-part split as autoClockoutHour. "9 PM 30" returns "30", and any
        /// other part count returns "00". A null setting makes Split throw, and the exception is
        /// rethrown.
        /// </summary>
        public static string autoClockoutMinute()
        {
            string ClockOutMin = "00";
            try
            {
                var arr = Store.AutoClockHour.Split(' ');
                if (arr.Count() == 3)
                {
                    ClockOutMin = arr[2];
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ClockOutMin;

        }

        /// <summary>
        /// Closes timecards that have no clock-out and were clocked in during the last seven days,
        /// using the auto clock-out hour. Each update opens and closes its own connection. A failed
        /// command only records sDB.ErrorMessage in ErrorMessage and moves on to the next row,
        /// while any exception is rethrown to the caller.
        /// </summary>
        static public void AutoClouckOutEmployess()
        {
            DateTime dtClockIn;
            dtClockIn = new DateTime();
            string sqString;
            int pTimecardID = -1;

            int cHour = 0;
            int cMin = 0;

            try
            {
                var arr = Store.AutoClockHour.Split(' ');
                if ( (arr.Count() == 3) && (arr[1] == "PM") )
                {
                    // PM hours map with 12 + h % 12, so "12 PM" gives 12 and "9 PM" gives 21. AM
                    // hours map with h % 12, so "12 AM" gives 0.
                    cHour = 12 + Convert.ToInt32(arr[0]) % 12;
                }
                else
                {
                    cHour = Convert.ToInt32(arr[0]) % 12;
                }
                // Unlike the two getters above, this method does not fall back to defaults. A
                // setting without three parts fails at arr[2] and the exception is rethrown.
                cMin = Convert.ToInt32(arr[2]);

                SqlServerDB sDB = new SqlServerDB();

                // Rows whose ClockOut is earlier than the fixed cutoff date are treated as still
                // clocked in.
                sqString = "Select * From Timecard Where  ClockIn > '" + System.DateTime.Today.AddDays(-7) + "' And ClockOut < '1/1/2001'";

                DataSet ds1 = sDB.GetDataSet(sqString);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {

                        // dtCurrent is the cutoff on today's date, and dtClockIn1 is the cutoff on
                        // the clock-in date. The three branches compare the clock-in time and the
                        // current time against these two values.
                        DateTime dtCurrent = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, cHour, cMin, 0);

                        dtClockIn = Convert.ToDateTime(ds1.Tables[0].Rows[i]["ClockIn"]);

                        DateTime dtClockIn1 = new DateTime(dtClockIn.Year, dtClockIn.Month, dtClockIn.Day, cHour, cMin, 0);
                        // if clock out time after midnight

                        if ( ( (dtClockIn < System.DateTime.Today) && (dtClockIn > dtClockIn1) ) && (System.DateTime.Now >= dtCurrent) )
                        {
                            pTimecardID = Convert.ToInt32(ds1.Tables[0].Rows[i]["ID"]);

                            sqString = "Update Timecard Set Memo4 = 99 , ClockOut = '" + dtClockIn1.AddDays(1) + "' Where ID = " + pTimecardID;
                            if (sDB.DbConnect() == true)
                            {
                                sDB.DbOpen();
                                if (sDB.DbCommand(sqString) != true)
                                    ErrorMessage = sDB.ErrorMessage;
                                sDB.DbClose();
                            }
                        }
                        else if ((dtClockIn < System.DateTime.Today) && (dtClockIn < dtClockIn1)  && (System.DateTime.Now >= dtClockIn1))
                        {
                            pTimecardID = Convert.ToInt32(ds1.Tables[0].Rows[i]["ID"]);

                            if (dtClockIn < Store.AutoClockOutStartDate)
                            {
                                DateTime dt1 = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, cHour, cMin, 0);
                                sqString = "Update Timecard Set Memo4 = 98 , ClockOut = '" + dt1 + "' Where ID = " + pTimecardID;
                            }
                            else
                            {
                                sqString = "Update Timecard Set Memo4 = 98 , ClockOut = '" + dtClockIn1 + "' Where ID = " + pTimecardID;
                            }

                            if (sDB.DbConnect() == true)
                            {
                                sDB.DbOpen();
                                if (sDB.DbCommand(sqString) != true)
                                    ErrorMessage = sDB.ErrorMessage;
                                sDB.DbClose();
                            }
                        }
                        else if ((dtClockIn.Date == System.DateTime.Now.Date) && (dtClockIn < dtClockIn1) && (System.DateTime.Now >= dtClockIn1))
                        {
                            pTimecardID = Convert.ToInt32(ds1.Tables[0].Rows[i]["ID"]);
                            sqString = "Update Timecard Set Memo4 = 97 , ClockOut = '" + dtClockIn1 + "' Where ID = " + pTimecardID;

                            if (sDB.DbConnect() == true)
                            {
                                sDB.DbOpen();
                                if (sDB.DbCommand(sqString) != true)
                                    ErrorMessage = sDB.ErrorMessage;
                                sDB.DbClose();
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Both bounds of each window are inclusive. 10:50 to 13:10 gives "2", 17:50 to 20:10 gives
        /// "3", 01:20 to 03:40 gives "5", and any other time, such as 21:00, gives "4".
        /// </summary>
        public static string convertMealTypeNo(DateTime parDateTime)
        {
            string mealType = "";
            try
            {
                if (TimeSpan.Parse("10:50") <= parDateTime.TimeOfDay && parDateTime.TimeOfDay <= TimeSpan.Parse("13:10"))
                {
                    mealType = "2";
                }
                else if (TimeSpan.Parse("17:50") <= parDateTime.TimeOfDay && parDateTime.TimeOfDay <= TimeSpan.Parse("20:10"))
                {
                    mealType = "3";
                }
                else if (TimeSpan.Parse("01:20") <= parDateTime.TimeOfDay && parDateTime.TimeOfDay <= TimeSpan.Parse("03:40"))
                {
                    mealType = "5";
                }
                else
                {
                    mealType = "4";
                }
            }
            catch (Exception)
            {
                throw;
            }
            return mealType;
        }

        /// <summary>
        /// Uses the same windows as convertMealTypeNo except that Dinner runs to 22:10. So 21:00
        /// returns "Dinner" here but "4" from the numeric version.
        /// </summary>
        public static string convertMealType(DateTime parDateTime)
        {
            string mealType = "";
            try
            {
                if (TimeSpan.Parse("10:50") <= parDateTime.TimeOfDay && parDateTime.TimeOfDay <= TimeSpan.Parse("13:10"))
                {
                    mealType = "Lunch";
                }
                else if (TimeSpan.Parse("17:50") <= parDateTime.TimeOfDay && parDateTime.TimeOfDay <= TimeSpan.Parse("22:10"))
                {
                    mealType = "Dinner";
                }
                else if (TimeSpan.Parse("01:20") <= parDateTime.TimeOfDay && parDateTime.TimeOfDay <= TimeSpan.Parse("03:40"))
                {
                    mealType = "Overnight";
                }
                else
                {
                    mealType = "Snack";
                }
            }
            catch (Exception)
            {
                throw;
            }
            return mealType;
        }


        /// <summary>
        /// Sends SMS reminders before rest and meal breaks to employees who are clocked in and have
        /// a phone number of at least 10 characters. It returns true when notifications are
        /// switched off, and false only when the employee list cannot be loaded. Errors are logged,
        /// and the method returns true.
        /// </summary>
        public static bool checkBreakMessage()
        {
            try
            {
                
                
                if (Store.NotifyBeforeBreak == "0")
                {
                    return true;
                }

                // Assigns the shared dtFrom field, so a report built later sees this business-day
                // start unless it recomputes the value.
                dtFrom = generateHours(DateTime.Today, Store.BusinessStart);

                List<Timecard> timecardList = new List<Timecard>();
                Timecard timecard = new Timecard();
                timecard.getTimecardInfo(timecardList, "-1", dtFrom.ToString(), DateTime.Now.ToString(), "-1", "-1");
                
                Employee db = new Employee();
                if (db.GetEmployeeInfo(Global.pos.employeeList, Global.pos.employeeListWithInactive) != true)
                {
                    ErrorMessage = "checkBreakMessage";
                    return false;
                }
                
                foreach (Employee get in Global.pos.employeeList)
                {
                    try
                    {
                    if (get.PhoneNo.Length >= 10)
                    { 
                        // Sorting newest first and then taking LastOrDefault picks the earliest
                        // matching clock-in. A match must be a type-1, active timecard whose
                        // ClockOut still equals dummyDateTime.
                        var timecard1 = (timecardList.OrderByDescending(x => x.ClockIn).LastOrDefault(x => x.EmployeeID == get.ID && x.ClockType == 1 && x.Active == true && x.ClockOut == dummyDateTime));
                        if (timecard1 != null)
                        {
                            int pBreakBeforeMinutes = Convert.ToInt32(Store.NotifyBeforeMinutes);
                            foreach (BreakRule b in Global.pos.CaRestBreakRuleList)
                            {
                                // Only rules with a positive Value are used. Ext1 is parsed as a
                                // TimeSpan giving the time after clock-in when the break is due.
                                if (b.Value > 0.00)
                                {
                                    // Get Time span of rest offset..  10- 00:00::18000   ->  18000 seconds is 5 hours after clock in time
                                    TimeSpan ts = TimeSpan.Parse(b.Ext1);
                                    double pRestOffset = ts.TotalSeconds;
                                    DateTime ClockInDate1 = timecard1.ClockIn.AddSeconds(pRestOffset);

                                    DateTime breakMessageWindow = ClockInDate1.AddMinutes(pBreakBeforeMinutes * -1);
                                    // The alert window opens NotifyBeforeMinutes before the break
                                    // and lasts five minutes. For a 9:00 clock-in, an Ext1 of
                                    // "05:00:00" and 10 minutes' notice, the window is 13:50 to
                                    // 13:55.
                                    DateTime breakMiliscondWindow = ClockInDate1.AddMinutes(pBreakBeforeMinutes * -1).AddMinutes(5);

                                    // Time_in holds the last rest alert time. Requiring more than
                                    // 50 minutes since it keeps repeated calls inside one window
                                    // from sending a second message.
                                    DateTime pLastSent = get.Time_in;
                                    TimeSpan pTimeSpan = DateTime.Now.Subtract(pLastSent);

                                    if ((DateTime.Now < ClockInDate1.AddMinutes(5)) && (DateTime.Now >= breakMessageWindow) && (DateTime.Now <= breakMiliscondWindow) && (pTimeSpan.TotalMinutes > 50))
                                    {
                                        // Send Alert Message
                                        string pMessage = "";
                                        // These are equal only when NotifyBeforeMinutes is 0. In
                                        // that case the text says just "Rest Break" instead of
                                        // giving a start time.
                                        if (ClockInDate1 == breakMessageWindow)
                                        {
                                            pMessage = Store.NotifyBreakMessage.Replace("@Employee", get.FirstName).Replace("@break", "Rest Break");
                                        }
                                        else
                                        {
                                            pMessage = Store.NotifyBreakMessage.Replace("@Employee", get.FirstName).Replace("@break", "Rest Break Starting at " + ClockInDate1.ToShortTimeString());
                                        }

                                        // The US country code +1 is added to both the store's
                                        // number and the employee's number. A Twilio failure
                                        // throws, and the per-employee catch below handles it.
                                        TwilioClient.Init(Store.SMS_SID, Store.SMS_AuthToken);

                                        var body = pMessage;
                                        var from = new PhoneNumber("+1" + Store.SMS_PhoneNo);
                                        var to = new PhoneNumber("+1" + get.PhoneNo);

                                        var message = MessageResource.Create(
                                                         to,
                                                         from: from,
                                                         body: body
                                        );

                                        get.LastTimeBreakMessage = DateTime.Now;

                                        // Update Employee
                                         using (SqlCommand myCommand = new SqlCommand("Update Employees Set time_in = @now Where ID = @id", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)) { CommandTimeout = 0 })
                                         {
                                            myCommand.Parameters.AddWithValue("@now", DateTime.Now);
                                            myCommand.Parameters.AddWithValue("@id", get.ID);
                                            myCommand.Connection.Open();
                                            myCommand.ExecuteNonQuery();
                                            myCommand.Connection.Close();
                                         }

                                        // The log name is month, day and year joined with no
                                        // separators. The same name is built in every logging
                                        // branch, so all messages of one day share a file.
                                        string pLogFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";

                                        writeLogToFile(" : Send Rest Break Message     : " + get.FirstName + " --> " + pMessage + "\n", pLogFile);
                                    }
                                }
                            }

                            // Uses the same window and message logic as the rest-break loop, but
                            // takes the meal rule list and records the last send in Time_out and
                            // the time_out column.
                            foreach (BreakRule b in Global.pos.CaMealBreakRuleList)
                            {
                                if (b.Value > 0d)
                                {
                                    TimeSpan ts = TimeSpan.Parse(b.Ext1);
                                    double pMealOffset = ts.TotalSeconds;
                                    DateTime ClockInDate2 = timecard1.ClockIn.AddSeconds(pMealOffset);

                                    DateTime breakMessageWindow = ClockInDate2.AddMinutes(pBreakBeforeMinutes * -1);
                                    DateTime breakMiliscondWindow = ClockInDate2.AddMinutes(pBreakBeforeMinutes * -1).AddMinutes(5);

                                    DateTime pLastSent = get.Time_out;
                                    TimeSpan pTimeSpan = DateTime.Now.Subtract(pLastSent);

                                    if ((DateTime.Now < ClockInDate2.AddMinutes(5)) && (DateTime.Now >= breakMessageWindow) && (DateTime.Now <= breakMiliscondWindow) && (pTimeSpan.TotalMinutes > 50))
                                    {
                                        // Send Alert Message
                                        string pMessage = "";
                                        if (ClockInDate2 == breakMessageWindow)
                                        {
                                            pMessage = Store.NotifyBreakMessage.Replace("@Employee", get.FirstName).Replace("@break", "Meal Break");
                                        }
                                        else
                                        {
                                            pMessage = Store.NotifyBreakMessage.Replace("@Employee", get.FirstName).Replace("@break", "Meal Break Starting at " + ClockInDate2.ToShortTimeString());
                                        }

                                        TwilioClient.Init(Store.SMS_SID, Store.SMS_AuthToken);

                                        var body = pMessage;
                                        var from = new PhoneNumber("+1" + Store.SMS_PhoneNo);
                                        var to = new PhoneNumber("+1" + get.PhoneNo);

                                        var message = MessageResource.Create(
                                                         to,
                                                         from: from,
                                                         body: body
                                        );

                                        get.LastTimeMealMessage = DateTime.Now;

                                        // Update Employee
                                        using (SqlCommand myCommand = new SqlCommand("Update Employees Set time_out = @now Where ID = @id", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)) { CommandTimeout = 0 })
                                        {
                                            myCommand.Parameters.AddWithValue("@now", DateTime.Now);
                                            myCommand.Parameters.AddWithValue("@id", get.ID);
                                            myCommand.Connection.Open();
                                            myCommand.ExecuteNonQuery();
                                            myCommand.Connection.Close();
                                        }

                                        string pLogFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";

                                        writeLogToFile(" : Send Meal Break Message     : " + get.FirstName + " --> " + pMessage + "\n", pLogFile);

                                    }

                                }
                            }
                        }

                    }
                    }
                    catch (Exception ex)
                    {
                        // A failure for one employee is logged with that employee's first name,
                        // and the loop goes on to the next employee.
                        string pLogFile2 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                        writeLogToFile(" : Send Break Message ERROR    : " + get.FirstName + " --> " + ex.ToString() + "\n", pLogFile2);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Failures outside the per-employee loop, such as loading timecards, are logged.
                // The method still returns true, so callers cannot tell these failures from
                // success.
                string pLogFile1 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";


                writeLogToFile(" : Send Rest Break Message ERROR    : " + ex.ToString() + "\n", pLogFile1);
            }
            return true;


        }


    }
}
