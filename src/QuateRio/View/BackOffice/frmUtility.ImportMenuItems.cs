/*
 * Walks the rows of the form's table dt in order. For each row whose column 23 key differs from
 * the row before it, it calls the MenuAddorEdit stored procedure through Dapper to add one record.
 * That record is built from the row's cells plus fixed defaults. The ID the procedure returns in
 * its output parameter is written over column 23 of that row and of each directly following row
 * with the same key, so a run of rows sharing one key ends up pointing at one database ID. dt is
 * changed in place, so code reading column 23 afterwards sees database IDs instead of the original
 * keys.
 */
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.Common;
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using Dapper;


namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expects dt to be filled before the call, with cells up to index 29 present. Rows are
        /// handled strictly in order, and only the key of the last inserted row is remembered. So
        /// two rows with the same key but another key between them produce two separate records.
        /// Example: keys A, A, B, A insert three records, and the rows get IDs x, x, y, z.
        /// </summary>
        void insertMenu()
        {
            // Index of the row being handled, declared outside the try so that both the inner and
            // outer catch messages can show which row failed.
            int ee = 0;
            try
            {
                // Display order given to each inserted record. It starts at 1 and rises only in
                // the two inserting branches, so rows that reuse a group's ID take no number. A
                // row whose insert fails after its parameters are built still uses up its number.
                int disPlay_Order = 1;
                // Original column 23 key of the last inserted row. Its starting value is never
                // compared, because row 0 always takes the first branch and sets it before any
                // other row is checked.
                string strMenuKey = "0";
                // ID from the latest insert, copied into column 23 of every row in the current key
                // group. It is still 0 if row 0's insert fails, so row 0 and the rows sharing its
                // key then get 0.
                int newMenuID = 0;
                Database db = new Database();

                // When DbConnect returns false the method does nothing: no message, and dt is left
                // unchanged.
                if (db.DbConnect())
                {
                    // Opened once before the loop; every MenuAddorEdit call below runs on this
                    // same db.conn.
                    db.DbOpen();
                    // An empty table skips the loop, so nothing is inserted and dt stays as it
                    // was.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ee = i;
                        // Row 0 always starts a new record, whatever its key. After it, a row
                        // starts a new record only when its key differs from the last inserted
                        // row's key; otherwise it only receives that record's ID.
                        if (i == 0)
                        {
                            try
                            {
                                // Parameters are bound by name to the stored procedure. Values not
                                // taken from the row are fixed defaults, and they are identical in
                                // both inserting branches.
                                var newId = new Dapper.DynamicParameters();
                                // @ID is always 0 here; the record's ID is read back afterwards
                                // from the @New_ID output parameter.
                                newId.Add("@ID", 0);
                                newId.Add("@StoreID", Store.StoreID);
                                newId.Add("@StationID", Convert.ToInt32(StationSetting.StationNo));
                                // Column 22 must convert to an integer. A blank or DBNull cell
                                // makes Convert.ToInt32 throw, the catch reports it, and no record
                                // is added for this row.
                                newId.Add("@CategoryID", Convert.ToInt32(dt.Rows[i][22]));
                                // Columns 0, 1 and 2 feed @Category_Name, @Name and @NameOther.
                                // Convert.ToString turns a DBNull cell into an empty string rather
                                // than throwing.
                                newId.Add("@Category_Name", Convert.ToString(dt.Rows[i][0]));
                                newId.Add("@Name", Convert.ToString(dt.Rows[i][1]));
                                newId.Add("@NameOther", Convert.ToString(dt.Rows[i][2]));
                                newId.Add("@NameOther2", "");
                                newId.Add("@NamePrinter", "");
                                newId.Add("@NameKitchen", "");
                                newId.Add("@NameButton", "");
                                // The button color is passed on as text from column 21, with no
                                // check on its format.
                                newId.Add("@ButtonColor", Convert.ToString(dt.Rows[i][21]));
                                // The price cell may carry a dollar sign, for example "$12.50"
                                // becomes 12.50. As in the later branch, a blank cell is sent as 0.
                                // The parse follows the current culture's decimal separator.
                                newId.Add("@Price", dt.Rows[i][3].ToString().Trim() == "" ? 0m : Convert.ToDecimal(dt.Rows[i][3].ToString().Replace("$", "")));
                                // Taxes and tax rules are always sent as zero; no column of the
                                // row is read for them.
                                newId.Add("@Tax1", 0m);
                                newId.Add("@Tax2", 0m);
                                newId.Add("@Tax3", 0m);
                                newId.Add("@Tax1Rule", 0);
                                newId.Add("@Tax2Rule", 0);
                                newId.Add("@Tax3Rule", 0);
                                // Post-increment: the first inserted record gets 1, and the
                                // counter becomes 2 for the next insert.
                                newId.Add("@DispOrder", disPlay_Order++);
                                newId.Add("@Submenus", 0);
                                newId.Add("@SubmenuCnt", 1);
                                newId.Add("@PrinterMain", "");
                                newId.Add("@Printer2", "");
                                newId.Add("@Printer3", "");
                                newId.Add("@Printer4", "");
                                newId.Add("@PrinterNo1", false);
                                newId.Add("@PrinterNo2", false);
                                newId.Add("@PrinterNo3", false);
                                newId.Add("@PrinterNo4", false);
                                newId.Add("@PrinterNo5", false);
                                newId.Add("@PrinterNo6", false);
                                newId.Add("@PrinterNo7", false);
                                newId.Add("@PrinterNo8", false);
                                newId.Add("@PrinterNo9", false);
                                newId.Add("@PrinterNo10", false);
                                newId.Add("@Display1", false);
                                newId.Add("@Display2", false);
                                newId.Add("@Display3", false);
                                newId.Add("@Display4", false);
                                newId.Add("@Display5", false);
                                newId.Add("@FastScreen", false);
                                newId.Add("@GiftCard", false);
                                newId.Add("@MarketPrice", false);
                                newId.Add("@Inventory", false);
                                newId.Add("@UPC", "");
                                newId.Add("@Quantity", 1);
                                newId.Add("@askMemo", false);
                                newId.Add("@askPrice", false);
                                newId.Add("@askWeight", false);
                                newId.Add("@askModifier", false);
                                newId.Add("@Bonus", false);
                                newId.Add("@GiftCertificate", false);
                                newId.Add("@GroupItem", false);
                                // Columns 26 to 29 are read as flags with Convert.ToBoolean. It
                                // accepts a bool, a number (nonzero is true) or the text True or
                                // False in any case. Other text such as Yes, or a DBNull cell,
                                // throws, and the row is not added.
                                newId.Add("@InventoryItem", Convert.ToBoolean(dt.Rows[i][28]));
                                newId.Add("@ModifierOptional", false);
                                newId.Add("@NoTax", false);
                                newId.Add("@PrintAllMods", true);
                                newId.Add("@PrintBarcode", false);
                                newId.Add("@PrintOnReceipt", true);
                                newId.Add("@ShowNameOnButton", false);
                                newId.Add("@UseScale", false);
                                // Each record is stamped with the local time at which its
                                // parameters were built.
                                newId.Add("@CreateDate", DateTime.Now);
                                newId.Add("@OpTable", true);
                                newId.Add("@OpDelivery", true);
                                newId.Add("@OpTakeOut", true);
                                newId.Add("@OpBar", true);
                                newId.Add("@OpQuickOrder", true);
                                newId.Add("@Karaoke", false);
                                newId.Add("@K_Prorate", 0);
                                newId.Add("@K_UnitPrice", 0);
                                newId.Add("@K_AskReservedHours", false);
                                newId.Add("@K_Round", 0);
                                newId.Add("@K_Option1", 0);
                                newId.Add("@K_Option2", 0);
                                newId.Add("@K_WarmMinute", 0);
                                newId.Add("@LabelID", 0);
                                newId.Add("@SelfOrderItem", Convert.ToBoolean(dt.Rows[i][26]));
                                newId.Add("@OnlineOrderItem", Convert.ToBoolean(dt.Rows[i][27]));
                                newId.Add("@OnHand", 0);
                                newId.Add("@ReorderLevel", 0);
                                newId.Add("@ReorderQty", 0);
                                newId.Add("@Barcode1", "");
                                newId.Add("@Barcode2", "");
                                // Columns 4 to 7 feed four more prices under the same
                                // blank-to-zero and dollar-sign rule as the main price. The
                                // delivery, bar and 8 to 10 prices are always zero.
                                newId.Add("@PriceTakeout", dt.Rows[i][4].ToString().Trim() == "" ? 0m : Convert.ToDecimal(dt.Rows[i][4].ToString().Replace("$", "")));
                                newId.Add("@PriceQuick", dt.Rows[i][5].ToString().Trim() == "" ? 0m : Convert.ToDecimal(dt.Rows[i][5].ToString().Replace("$", "")));
                                newId.Add("@PriceDelivery", 0m);
                                newId.Add("@PriceBar", 0m);
                                newId.Add("@Price6", dt.Rows[i][6].ToString().Trim() == "" ? 0m : Convert.ToDecimal(dt.Rows[i][6].ToString().Replace("$", "")));
                                newId.Add("@Price7", dt.Rows[i][7].ToString().Trim() == "" ? 0m : Convert.ToDecimal(dt.Rows[i][7].ToString().Replace("$", "")));
                                newId.Add("@Price8", 0m);
                                newId.Add("@Price9", 0m);
                                newId.Add("@Price10", 0m);
                                newId.Add("@LabelPrinter1", false);
                                newId.Add("@LabelPrinter2", false);
                                newId.Add("@LabelPrinter3", false);
                                newId.Add("@SOption1", "");
                                newId.Add("@SOption2", "");
                                newId.Add("@SOption3", "");
                                newId.Add("@SOption4", "");
                                newId.Add("@SOption5", "");
                                newId.Add("@IOption1", -1);
                                newId.Add("@IOption2", -1);
                                newId.Add("@IOption3", -1);
                                newId.Add("@IOption4", -1);
                                newId.Add("@IOption5", -1);
                                newId.Add("@BOption1", false);
                                newId.Add("@BOption2", false);
                                newId.Add("@BOption3", false);
                                newId.Add("@BOption4", false);
                                newId.Add("@BOption5", false);
                                newId.Add("@K_Prepaid", false);
                                newId.Add("@CompanyItem", false);
                                newId.Add("@HideOption", Convert.ToBoolean(dt.Rows[i][29]));
                                newId.Add("@BExcludeJson", false);
                                newId.Add("@BExcludeQuickPriceChange", false);
                                newId.Add("@OutOfStock", false);
                                newId.Add("@AskGiftCertificateNo", false);
                                newId.Add("@SuspendUntil", "");
                                // @Active is sent as the string "1", unlike the bool flags around
                                // it.
                                newId.Add("@Active", "1");
                                newId.Add("@CompanyBenefitItem", false);
                                newId.Add("@BenefitAmount", 0m);
                                newId.Add("@ReportGroup", "A");
                                newId.Add("@DeliveryAppItem", true);
                                // Declared with no input value; the procedure fills it, and Get
                                // reads it only after Execute returns.
                                newId.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);
                                db.conn.Execute("MenuAddorEdit", newId, commandType: CommandType.StoredProcedure);
                                // Reached only if the stored procedure ran without throwing. On
                                // failure newMenuID keeps its earlier value.
                                newMenuID = newId.Get<int>("@New_ID");
                            }
                            catch (Exception ex)
                            {
                                // Shows the error and continues with the next row. The ID
                                // write-back below still runs with whatever newMenuID holds.
                                System.Windows.Forms.MessageBox.Show(ex.ToString());
                            }
                            // The original key must be saved before the next line overwrites the
                            // cell. After that, column 23 of this row holds the new ID, not the
                            // key that the following rows are compared against.
                            strMenuKey = Convert.ToString(dt.Rows[i][23]);
                            // Written as an int here, while the rows in the same group get it as a
                            // string in the else branch; the column's data type decides how both
                            // are stored.
                            dt.Rows[i][23] = newMenuID;
                        }
                        else if (strMenuKey != dt.Rows[i][23].ToString())
                        {
                            // Reached for a row whose key differs from the last inserted row's
                            // key, which starts a new group. Example: with keys 10, 10, 11, rows 0
                            // and 2 each insert a record and row 1 takes the else branch.
                            try
                            {
                                // Builds the same parameters, defaults and column mapping as the
                                // row 0 branch; a change to one list needs the same change in the
                                // other.
                                var newId = new Dapper.DynamicParameters();
                                newId.Add("@ID", 0);
                                newId.Add("@StoreID", Store.StoreID);
                                newId.Add("@StationID", Convert.ToInt32(StationSetting.StationNo));
                                newId.Add("@CategoryID", Convert.ToInt32(dt.Rows[i][22]));
                                newId.Add("@Category_Name", Convert.ToString(dt.Rows[i][0]));
                                newId.Add("@Name", Convert.ToString(dt.Rows[i][1]));
                                newId.Add("@NameOther", Convert.ToString(dt.Rows[i][2]));
                                newId.Add("@NameOther2", "");
                                newId.Add("@NamePrinter", "");
                                newId.Add("@NameKitchen", "");
                                newId.Add("@NameButton", "");
                                newId.Add("@ButtonColor", Convert.ToString(dt.Rows[i][21]));
                                // DBNull.ToString() returns an empty string, so a null price cell
                                // counts as blank and is sent as 0. Text that is still not a
                                // number after the dollar sign is removed throws, and the row is
                                // not added.
                                if (dt.Rows[i][3].ToString().Trim() == "")
                                {
                                    newId.Add("@Price", 0m);
                                }
                                else
                                {
                                    newId.Add("@Price", Convert.ToDecimal(dt.Rows[i][3].ToString().Replace("$", "")));
                                }
                                newId.Add("@Tax1", 0m);
                                newId.Add("@Tax2", 0m);
                                newId.Add("@Tax3", 0m);
                                newId.Add("@Tax1Rule", 0);
                                newId.Add("@Tax2Rule", 0);
                                newId.Add("@Tax3Rule", 0);
                                // Shares the counter with the row 0 branch, so display orders run
                                // 1, 2, 3 across groups in table order.
                                newId.Add("@DispOrder", disPlay_Order++);
                                newId.Add("@Submenus", 0);
                                newId.Add("@SubmenuCnt", 1);
                                newId.Add("@PrinterMain", "");
                                newId.Add("@Printer2", "");
                                newId.Add("@Printer3", "");
                                newId.Add("@Printer4", "");
                                newId.Add("@PrinterNo1", false);
                                newId.Add("@PrinterNo2", false);
                                newId.Add("@PrinterNo3", false);
                                newId.Add("@PrinterNo4", false);
                                newId.Add("@PrinterNo5", false);
                                newId.Add("@PrinterNo6", false);
                                newId.Add("@PrinterNo7", false);
                                newId.Add("@PrinterNo8", false);
                                newId.Add("@PrinterNo9", false);
                                newId.Add("@PrinterNo10", false);
                                newId.Add("@Display1", false);
                                newId.Add("@Display2", false);
                                newId.Add("@Display3", false);
                                newId.Add("@Display4", false);
                                newId.Add("@Display5", false);
                                newId.Add("@FastScreen", false);
                                newId.Add("@GiftCard", false);
                                newId.Add("@MarketPrice", false);
                                newId.Add("@Inventory", false);
                                newId.Add("@UPC", "");
                                newId.Add("@Quantity", 1);
                                newId.Add("@askMemo", false);
                                newId.Add("@askPrice", false);
                                newId.Add("@askWeight", false);
                                newId.Add("@askModifier", false);
                                newId.Add("@Bonus", false);
                                newId.Add("@GiftCertificate", false);
                                newId.Add("@GroupItem", false);
                                newId.Add("@InventoryItem", Convert.ToBoolean(dt.Rows[i][28]));
                                newId.Add("@ModifierOptional", false);
                                newId.Add("@NoTax", false);
                                newId.Add("@PrintAllMods", true);
                                newId.Add("@PrintBarcode", false);
                                newId.Add("@PrintOnReceipt", true);
                                newId.Add("@ShowNameOnButton", false);
                                newId.Add("@UseScale", false);
                                newId.Add("@CreateDate", DateTime.Now);
                                newId.Add("@OpTable", true);
                                newId.Add("@OpDelivery", true);
                                newId.Add("@OpTakeOut", true);
                                newId.Add("@OpBar", true);
                                newId.Add("@OpQuickOrder", true);
                                newId.Add("@Karaoke", false);
                                newId.Add("@K_Prorate", 0);
                                newId.Add("@K_UnitPrice", 0);
                                newId.Add("@K_AskReservedHours", false);
                                newId.Add("@K_Round", 0);
                                newId.Add("@K_Option1", 0);
                                newId.Add("@K_Option2", 0);
                                newId.Add("@K_WarmMinute", 0);
                                newId.Add("@LabelID", 0);
                                newId.Add("@SelfOrderItem", Convert.ToBoolean(dt.Rows[i][26]));
                                newId.Add("@OnlineOrderItem", Convert.ToBoolean(dt.Rows[i][27]));
                                newId.Add("@OnHand", 0);
                                newId.Add("@ReorderLevel", 0);
                                newId.Add("@ReorderQty", 0);
                                newId.Add("@Barcode1", "");
                                newId.Add("@Barcode2", "");
                                // Column 4 follows the same rule; for example "$9" is sent as 9
                                // and a blank cell as 0.
                                if (dt.Rows[i][4].ToString().Trim() == "")
                                {
                                    newId.Add("@PriceTakeout", 0m);
                                }
                                else
                                {
                                    newId.Add("@PriceTakeout", Convert.ToDecimal(dt.Rows[i][4].ToString().Replace("$", "")));
                                }
                                if (dt.Rows[i][5].ToString().Trim() == "")
                                {
                                    newId.Add("@PriceQuick", 0m);
                                }
                                else
                                {
                                    newId.Add("@PriceQuick", Convert.ToDecimal(dt.Rows[i][5].ToString().Replace("$", "")));
                                }
                                if (dt.Rows[i][6].ToString().Trim() == "")
                                {
                                    newId.Add("@Price6", 0m);
                                }
                                else
                                {
                                    newId.Add("@Price6", Convert.ToDecimal(dt.Rows[i][6].ToString().Replace("$", "")));
                                }
                                if (dt.Rows[i][7].ToString().Trim() == "")
                                {
                                    newId.Add("@Price7", 0m);
                                }
                                else
                                {
                                    newId.Add("@Price7", Convert.ToDecimal(dt.Rows[i][7].ToString().Replace("$", "")));
                                }
                                newId.Add("@PriceDelivery", 0m);
                                newId.Add("@PriceBar", 0m);
                                newId.Add("@Price8", 0m);
                                newId.Add("@Price9", 0m);
                                newId.Add("@Price10", 0m);
                                newId.Add("@LabelPrinter1", false);
                                newId.Add("@LabelPrinter2", false);
                                newId.Add("@LabelPrinter3", false);
                                newId.Add("@SOption1", "");
                                newId.Add("@SOption2", "");
                                newId.Add("@SOption3", "");
                                newId.Add("@SOption4", "");
                                newId.Add("@SOption5", "");
                                newId.Add("@IOption1", -1);
                                newId.Add("@IOption2", -1);
                                newId.Add("@IOption3", -1);
                                newId.Add("@IOption4", -1);
                                newId.Add("@IOption5", -1);
                                newId.Add("@BOption1", false);
                                newId.Add("@BOption2", false);
                                newId.Add("@BOption3", false);
                                newId.Add("@BOption4", false);
                                newId.Add("@BOption5", false);
                                newId.Add("@K_Prepaid", false);
                                newId.Add("@CompanyItem", false);
                                newId.Add("@HideOption", Convert.ToBoolean(dt.Rows[i][29]));
                                newId.Add("@BExcludeJson", false);
                                newId.Add("@BExcludeQuickPriceChange", false);
                                newId.Add("@OutOfStock", false);
                                newId.Add("@AskGiftCertificateNo", false);
                                newId.Add("@SuspendUntil", "");
                                newId.Add("@Active", "1");
                                newId.Add("@CompanyBenefitItem", false);
                                newId.Add("@BenefitAmount", 0m);
                                newId.Add("@ReportGroup", "A");
                                newId.Add("@DeliveryAppItem", true);
                                newId.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);
                                db.conn.Execute("MenuAddorEdit", newId, commandType: CommandType.StoredProcedure);

                                // If Execute throws, this line is skipped and the handler below
                                // sets the ID to 0. That 0 is then written to this row and to the
                                // rows that follow with the same key.
                                newMenuID = newId.Get<int>("@New_ID");

                            }
                            catch (Exception ex)
                            {
                                // Unlike the row 0 handler, this message puts the row index from
                                // ee ahead of the exception text. The loop then goes on with the
                                // next row.
                                System.Windows.Forms.MessageBox.Show("Menu - " + ee.ToString() + " => " + ex.ToString());
                                newMenuID = 0;
                            }
                            // The key is saved even when the insert failed, so the following rows
                            // with this key take the else branch and no insert is retried for
                            // them.
                            strMenuKey = Convert.ToString(dt.Rows[i][23]);
                            dt.Rows[i][23] = newMenuID;
                        }
                        else
                        {
                            // The row belongs to the current group: it gets the group's ID as
                            // text, and no procedure call is made. Example: if row 0 with key 10
                            // received ID 57, a following row with key 10 gets "57".
                            dt.Rows[i][23] = newMenuID.ToString();
                        }
                    }
                    // Reached only after every row has been handled.
                    db.DbClose();
                }
            }
            catch (Exception)
            {
                // Catches errors thrown outside the two inner try blocks, such as reading or
                // writing column 23. The message shows the index of the row reached, which is 0 if
                // the error came before the loop, and the remaining rows are not processed.
                System.Windows.Forms.MessageBox.Show("Menu - " + ee.ToString());

            }
        }
    }
}
