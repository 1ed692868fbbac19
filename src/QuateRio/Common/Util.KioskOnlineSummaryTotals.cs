using QuateRio.Model;
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Reads the kiosk (self-order server) orders created between dtFrom and dtTo into the
        /// pSelforder* figures. Returns false when the self-order database cannot be reached or
        /// the query fails; the figures are then left for the caller to clear.
        /// </summary>
        private static bool readAndSubmit()
        {
            bool boResult = false;
            MySqlDB.SetInstanceToNull();
            MySqlDB dbCon = MySqlDB.Instance();
            try
            {
                dbCon.DatabaseName = "selforder";
                if (dbCon.IsConnect(Store.SelfOrderUrl, Store.SelfOrderUsername, Store.SelfOrderPassword, "3306"))
                {
                    // createdAt holds Unix seconds, as in the self-order import.
                    MySqlCommand cmd = new MySqlCommand("Select Count(*) as NoOfOrders, IFNULL(SUM(subtotal), 0) as Subtotal, IFNULL(SUM(discount), 0) as Discount, " +
                                                        " IFNULL(SUM(taxtotal), 0) as Tax, IFNULL(SUM(tip), 0) as Tip, IFNULL(SUM(grandtotal), 0) as GrandTotal " +
                                                        " From selforder.orders Where createdAt Between @from And @to", dbCon.Connection);
                    cmd.Parameters.AddWithValue("@from", DateTimeToUnixTimestamp(dtFrom));
                    cmd.Parameters.AddWithValue("@to", DateTimeToUnixTimestamp(dtTo));
                    DataTable table = new DataTable();
                    new MySqlDataAdapter(cmd).Fill(table);

                    if (table.Rows.Count > 0)
                    {
                        DataRow row = table.Rows[0];
                        pSelforderNoOfOrders = Convert.ToInt32(row["NoOfOrders"]);
                        pSelforderGrossSalesAmount = Convert.ToDecimal(row["Subtotal"]);
                        pSelforderNetSalesAmount = pSelforderGrossSalesAmount - Convert.ToDecimal(row["Discount"]);
                        pSelforderTaxAmount = Convert.ToDecimal(row["Tax"]);
                        pSelforderTipAmount = Convert.ToDecimal(row["Tip"]);
                        pSelforderAmtCollect = Convert.ToDecimal(row["GrandTotal"]);
                    }
                    boResult = true;
                }
                else
                {
                    ErrorMessage = dbCon.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                boResult = false;
            }
            finally
            {
                dbCon.Close();
                MySqlDB.SetInstanceToNull();
            }
            return boResult;
        }

        /// <summary>
        /// Fills the delivery-platform figures (UberEats 9999996, DoorDash 9999997, GrubHub
        /// 9999998, and the OrdersKD pickup 9999991, delivery 9999992 and first-delivery 9999993
        /// stations) from the orders paid between dtFrom and dtTo in the store database, and their
        /// refunds from PayHistory.
        /// </summary>
        private static bool readAndSubmitOnlineOrderFromLocalDB()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    DataRow s, r;

                    readOnlineStationFromLocalDB(conn, 9999996, out s, out r);
                    pUbereatsNoOfOrders = Convert.ToInt32(s["NoOfOrders"]);
                    pUbereatsGrossSalesAmount = Convert.ToDecimal(s["Amount"]);
                    pUbereatsNetSalesAmount = pUbereatsGrossSalesAmount - Convert.ToDecimal(s["Discount"]);
                    pUbereatsTaxAmount = Convert.ToDecimal(s["Tax"]);
                    pUbereatsTipAmount = Convert.ToDecimal(s["Tip"]);
                    pUbereatsDeliveryFee = Convert.ToDecimal(s["DeliveryFee"]);
                    pUbereatsPickupTotal = Convert.ToDecimal(s["PickupTotal"]);
                    pUbereatsDeliveryTotal = Convert.ToDecimal(s["DeliveryTotal"]);
                    pUbereatsRefundWithTax = Convert.ToDecimal(r["RefundWithTax"]);
                    pUbereatsRefundTip = Convert.ToDecimal(r["RefundTip"]);
                    pUbereatsRefundBeforeTax = Convert.ToDecimal(r["RefundBeforeTax"]);
                    pUbereatsRefundTax = Convert.ToDecimal(r["RefundTax"]);

                    readOnlineStationFromLocalDB(conn, 9999997, out s, out r);
                    pDoordashNoOfOrders = Convert.ToInt32(s["NoOfOrders"]);
                    pDoordashGrossSalesAmount = Convert.ToDecimal(s["Amount"]);
                    pDoordashNetSalesAmount = pDoordashGrossSalesAmount - Convert.ToDecimal(s["Discount"]);
                    pDoordashTaxAmount = Convert.ToDecimal(s["Tax"]);
                    pDoordashTipAmount = Convert.ToDecimal(s["Tip"]);
                    pDoordashDeliveryFee = Convert.ToDecimal(s["DeliveryFee"]);
                    pDoordashPickupTotal = Convert.ToDecimal(s["PickupTotal"]);
                    pDoordashDeliveryTotal = Convert.ToDecimal(s["DeliveryTotal"]);
                    pDoordashRefundWithTax = Convert.ToDecimal(r["RefundWithTax"]);
                    pDoordashRefundTip = Convert.ToDecimal(r["RefundTip"]);
                    pDoordashRefundBeforeTax = Convert.ToDecimal(r["RefundBeforeTax"]);
                    pDoordashRefundTax = Convert.ToDecimal(r["RefundTax"]);

                    readOnlineStationFromLocalDB(conn, 9999998, out s, out r);
                    pGrubhubNoOfOrders = Convert.ToInt32(s["NoOfOrders"]);
                    pGrubhubGrossSalesAmount = Convert.ToDecimal(s["Amount"]);
                    pGrubhubNetSalesAmount = pGrubhubGrossSalesAmount - Convert.ToDecimal(s["Discount"]);
                    pGrubhubTaxAmount = Convert.ToDecimal(s["Tax"]);
                    pGrubhubTipAmount = Convert.ToDecimal(s["Tip"]);
                    pGrubhubDeliveryFee = Convert.ToDecimal(s["DeliveryFee"]);
                    pGrubhubPickupTotal = Convert.ToDecimal(s["PickupTotal"]);
                    pGrubhubDeliveryTotal = Convert.ToDecimal(s["DeliveryTotal"]);
                    pGrubhubRefundWithTax = Convert.ToDecimal(r["RefundWithTax"]);
                    pGrubhubRefundTip = Convert.ToDecimal(r["RefundTip"]);
                    pGrubhubRefundBeforeTax = Convert.ToDecimal(r["RefundBeforeTax"]);
                    pGrubhubRefundTax = Convert.ToDecimal(r["RefundTax"]);

                    readOnlineStationFromLocalDB(conn, 9999991, out s, out r);
                    pKdPickupNoOfOrders = Convert.ToInt32(s["NoOfOrders"]);
                    pKdPickupGrossSalesAmount = Convert.ToDecimal(s["Amount"]);
                    pKdPickupDiscountAmount = Convert.ToDecimal(s["Discount"]);
                    pKdPickupNetSalesAmount = pKdPickupGrossSalesAmount - pKdPickupDiscountAmount;
                    pKdPickupTaxAmount = Convert.ToDecimal(s["Tax"]);
                    pKdPickupTipAmount = Convert.ToDecimal(s["Tip"]);
                    pKdPickupDeliveryFee = Convert.ToDecimal(s["DeliveryFee"]);
                    pKdPickupPickupTotal = Convert.ToDecimal(s["PickupTotal"]);
                    pKdPickupDeliveryTotal = Convert.ToDecimal(s["DeliveryTotal"]);
                    pKdPickupRefundWithTax = Convert.ToDecimal(r["RefundWithTax"]);
                    pKdPickupRefundTip = Convert.ToDecimal(r["RefundTip"]);
                    pKdPickupRefundBeforeTax = Convert.ToDecimal(r["RefundBeforeTax"]);
                    pKdPickupRefundTax = Convert.ToDecimal(r["RefundTax"]);

                    readOnlineStationFromLocalDB(conn, 9999992, out s, out r);
                    pKdDeliveryNoOfOrders = Convert.ToInt32(s["NoOfOrders"]);
                    pKdDeliveryGrossSalesAmount = Convert.ToDecimal(s["Amount"]);
                    pKdDeliveryDiscountAmount = Convert.ToDecimal(s["Discount"]);
                    pKdDeliveryNetSalesAmount = pKdDeliveryGrossSalesAmount - pKdDeliveryDiscountAmount;
                    pKdDeliveryTaxAmount = Convert.ToDecimal(s["Tax"]);
                    pKdDeliveryTipAmount = Convert.ToDecimal(s["Tip"]);
                    pKdDeliveryDeliveryFee = Convert.ToDecimal(s["DeliveryFee"]);
                    pKdDeliveryPickupTotal = Convert.ToDecimal(s["PickupTotal"]);
                    pKdDeliveryDeliveryTotal = Convert.ToDecimal(s["DeliveryTotal"]);
                    pKdDeliveryRefundWithTax = Convert.ToDecimal(r["RefundWithTax"]);
                    pKdDeliveryRefundTip = Convert.ToDecimal(r["RefundTip"]);
                    pKdDeliveryRefundBeforeTax = Convert.ToDecimal(r["RefundBeforeTax"]);
                    pKdDeliveryRefundTax = Convert.ToDecimal(r["RefundTax"]);

                    readOnlineStationFromLocalDB(conn, 9999993, out s, out r);
                    pKdFirstDeliveryNoOfOrders = Convert.ToInt32(s["NoOfOrders"]);
                    pKdFirstDeliveryGrossSalesAmount = Convert.ToDecimal(s["Amount"]);
                    pKdFirstDeliveryDiscountAmount = Convert.ToDecimal(s["Discount"]);
                    pKdFirstDeliveryNetSalesAmount = pKdFirstDeliveryGrossSalesAmount - pKdFirstDeliveryDiscountAmount;
                    pKdFirstDeliveryTaxAmount = Convert.ToDecimal(s["Tax"]);
                    pKdFirstDeliveryTipAmount = Convert.ToDecimal(s["Tip"]);
                    pKdFirstDeliveryDeliveryFee = Convert.ToDecimal(s["DeliveryFee"]);
                    pKdFirstDeliveryPickupTotal = Convert.ToDecimal(s["PickupTotal"]);
                    pKdFirstDeliveryDeliveryTotal = Convert.ToDecimal(s["DeliveryTotal"]);
                    pKdFirstDeliveryRefundWithTax = Convert.ToDecimal(r["RefundWithTax"]);
                    pKdFirstDeliveryRefundTip = Convert.ToDecimal(r["RefundTip"]);
                    pKdFirstDeliveryRefundBeforeTax = Convert.ToDecimal(r["RefundBeforeTax"]);
                    pKdFirstDeliveryRefundTax = Convert.ToDecimal(r["RefundTax"]);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        // One station's paid orders (OrderType 12 is pickup, the rest delivery) and its refund
        // payments (Ext1 87, 88 or 89; with tax = Other4 + Other5, tip = Other3), as in the
        // in-store figures. Sums are 0 when nothing matches.
        private static void readOnlineStationFromLocalDB(SqlConnection parConn, int parStationID, out DataRow parSales, out DataRow parRefunds)
        {
            SqlDataAdapter sda = new SqlDataAdapter(new SqlCommand(" Select Count(*) as NoOfOrders, ISNULL(SUM(Amount), 0) as Amount, " +
                                                                   " ISNULL(SUM(DiscAmount + DiscRateAmt), 0) as Discount, ISNULL(SUM(Tax), 0) as Tax, " +
                                                                   " ISNULL(SUM(PaidCashTip + PaidCardTip + PaidCheckTip + PaidGiftTip + PaidOther1Tip), 0) as Tip, " +
                                                                   " ISNULL(SUM(DeliveryFee), 0) as DeliveryFee, " +
                                                                   " ISNULL(SUM(Case When OrderType = 12 Then Total Else 0 End), 0) as PickupTotal, " +
                                                                   " ISNULL(SUM(Case When OrderType = 12 Then 0 Else Total End), 0) as DeliveryTotal " +
                                                                   " From Orders Where StationID = @StationID And PaidDate Between @dtFrom And @dtTo " +
                                                                   " And Status != 1 And Status != 99 And Status != 87 ", parConn) { CommandType = CommandType.Text, CommandTimeout = 0 });
            sda.SelectCommand.Parameters.AddWithValue("@StationID", parStationID);
            sda.SelectCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
            sda.SelectCommand.Parameters.AddWithValue("@dtTo", dtTo);
            DataSet ds = new DataSet();
            sda.Fill(ds);
            parSales = ds.Tables[0].Rows[0];

            sda = new SqlDataAdapter(new SqlCommand(" Select ISNULL(SUM(Other4 + Other5), 0) as RefundWithTax, ISNULL(SUM(Other3), 0) as RefundTip, " +
                                                    " ISNULL(SUM(Other4), 0) as RefundBeforeTax, ISNULL(SUM(Other5), 0) as RefundTax From PayHistory " +
                                                    " Where StationID = @StationID And CreateDate Between @dtFrom And @dtTo And Active = 'true' " +
                                                    " And (Ext1 = '87' Or Ext1 = '88' Or Ext1 = '89') ", parConn) { CommandType = CommandType.Text, CommandTimeout = 0 });
            sda.SelectCommand.Parameters.AddWithValue("@StationID", parStationID);
            sda.SelectCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
            sda.SelectCommand.Parameters.AddWithValue("@dtTo", dtTo);
            ds = new DataSet();
            sda.Fill(ds);
            parRefunds = ds.Tables[0].Rows[0];
        }
    }
}
