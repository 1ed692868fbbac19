/*
 * Imports modifier rows held in the form's DataTable dt into MySQL through the stored procedure
 * ModifierAddorEdit, and reads cell text from an OpenXML spreadsheet. insertModifier walks dt top
 * to bottom and groups runs of rows by the key in column 25. It inserts one modifier for the first
 * row of each run, then writes the database's new ID back into column 25 of every row in that run.
 * dt must already hold the sheet's rows, with the column layout read below, before insertModifier
 * is called.
 */
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Dapper;
using MySql.Data.MySqlClient;
using System;
using System.Data;

using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : System.Windows.Forms.Form
    {
  
        /// <summary>
        /// Opens one connection for the whole import. Errors in a single row are shown and skipped.
        /// Any other error ends the import and reports the row index it reached.
        /// </summary>
        void insertModifier()
        {
            // Tracks the row being processed so the outer handler can report which row stopped the
            // import.
            int xR = 0;
            try
            {
                // Next DisplayOrder value, starting at 1. It advances only when a modifier insert
                // is built, so rows that reuse a run's ID do not consume a number.
                int no = 1;
                // Original column-25 key of the last row that reached the insert step. Later rows
                // compare against it to decide whether they start a new run.
                String stt = "0";
                // ID returned by the most recent successful insert; rows that continue a run
                // receive it.
                int intN = 0;
                Model.Database database = new Model.Database();
                if (database.DbConnect())
                {
                    database.DbOpen();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        xR = i;
                        // The first row always inserts, even when its key cell is blank, because
                        // no earlier run exists to join.
                        if (i == 0)
                        {
                            try
                            {
                                var p = new DynamicParameters();
                                p.Add("@ID", 0);
                                // ModGroupID and RootModID both come from column 24, and MenuID
                                // from column 23. Convert.ToInt32 throws on a blank or DBNull
                                // cell, which sends the row to the catch below.
                                p.Add("@ModGroupID", Convert.ToInt32(dt.Rows[i][24]));
                                p.Add("@RootModID", Convert.ToInt32(dt.Rows[i][24]));
                                p.Add("@MenuID", Convert.ToInt32(dt.Rows[i][23]));
                                p.Add("@Name", Convert.ToString(dt.Rows[i][13]));
                                p.Add("@NameOther", Convert.ToString(dt.Rows[i][14]));
                                p.Add("@NameOther2", "");
                                p.Add("@NamePrinter", "");
                                p.Add("@NameKitchen", "");
                                p.Add("@NameButton", "");
                                p.Add("@ButtonColor", 0);
                                // Strips the dollar sign before parsing with the current culture,
                                // so "$4.50" becomes 4.50. An empty cell throws a FormatException
                                // and skips the row.
                                p.Add("@Price", Convert.ToDecimal(dt.Rows[i][15].ToString().Replace("$", "")));
                                // The counter is incremented as this parameter is added. A later
                                // conversion or database failure in the same row therefore still
                                // uses up a number.
                                p.Add("@DisplayOrder", no++);
                                p.Add("@PrinterOption", 1);
                                p.Add("@DefaultQty", Convert.ToInt32(dt.Rows[i][10]));
                                p.Add("@MaximumQty", Convert.ToInt32(dt.Rows[i][11]));
                                p.Add("@FreeQty", Convert.ToInt32(dt.Rows[i][12]));
                                p.Add("@PrintPrice", true);
                                p.Add("@PromptPrice", false);
                                p.Add("@PromptQty", false);
                                p.Add("@NoTax", false);
                                p.Add("@CreateDate", DateTime.Now);
                                p.Add("@CreateEmp", -1);
                                p.Add("@PriceTakeout", Convert.ToDecimal(dt.Rows[i][16].ToString().Replace("$", "")));
                                p.Add("@PriceQuick", Convert.ToDecimal(dt.Rows[i][17].ToString().Replace("$", "")));
                                p.Add("@PriceDelivery", 0m);
                                p.Add("@PriceBar", 0m);
                                p.Add("@Price6", Convert.ToDecimal(dt.Rows[i][18].ToString().Replace("$", "")));
                                p.Add("@Price7", Convert.ToDecimal(dt.Rows[i][19].ToString().Replace("$", "")));
                                p.Add("@Price8", 0m);
                                p.Add("@Price9", 0m);
                                p.Add("@Price10", 0m);
                                p.Add("@OrderTypeAll", true);
                                p.Add("@OrderTypeDining", true);
                                p.Add("@OrderTypeTakeout", true);
                                p.Add("@OrderTypeQuick", true);
                                p.Add("@OrderTypeDelivery", true);
                                p.Add("@OrderTypeBar", false);
                                p.Add("@OrderTypeOthers", true);
                                // Column 31 must hold text that Boolean parsing accepts, such as
                                // "True" or "False". A value like "1" throws.
                                p.Add("@HideOption", Convert.ToBoolean(dt.Rows[i][31]));
                                p.Add("@OutOfStock", false);
                                p.Add("@SuspendUntil", "");
                                p.Add("@LabelPrinter1", false);
                                p.Add("@LabelPrinter2", false);
                                p.Add("@LabelPrinter3", false);
                                p.Add("@KitchenReversed", 0);
                                p.Add("@IOption1", 0);
                                p.Add("@IOption2", 0);
                                p.Add("@ReportGroup", "A");
                                p.Add("@Active", "true");
                                // Output parameter the stored procedure fills with the new row's
                                // ID, read back with Get after Execute.
                                p.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                                database.conn.Execute("ModifierAddorEdit", p, commandType: System.Data.CommandType.StoredProcedure);
                                // If Execute or Get throws, the handler below moves on to the
                                // next row, so this row's key cell and stt are left as they were.
                                intN = p.Get<int>("@New_ID");
                            }
                            catch (Exception r)
                            {
                                MessageBox.Show(r.ToString());
                                continue;
                            }
                            // Saves the original key before the cell is overwritten. Reading it
                            // after the overwrite would store the new ID instead and break the run
                            // comparison for the following rows.
                            stt = Convert.ToString(dt.Rows[i][25]);
                            dt.Rows[i][25] = intN;
                        }
                        else
                        {
                            // Rows after the first with a blank key are skipped entirely. They
                            // leave stt and intN untouched, so keys "7", "", "7" still form a
                            // single run.
                            if (dt.Rows[i][25].ToString().Trim() != "")
                            {
                                // Only the previous run's key is compared. For keys 7, 7, 9, 7,
                                // rows one and two share one insert, while row three and row four
                                // each insert a new modifier.
                                if (stt != dt.Rows[i][25].ToString())
                                {
                                    try
                                    {
                                        var p = new DynamicParameters();
                                        p.Add("@ID", 0);
                                        p.Add("@ModGroupID", Convert.ToInt32(dt.Rows[i][24]));
                                        p.Add("@RootModID", Convert.ToInt32(dt.Rows[i][24]));
                                        p.Add("@MenuID", Convert.ToInt32(dt.Rows[i][23]));
                                        p.Add("@Name", Convert.ToString(dt.Rows[i][13]));
                                        p.Add("@NameOther", Convert.ToString(dt.Rows[i][14]));
                                        p.Add("@NameOther2", "");
                                        p.Add("@NamePrinter", "");
                                        p.Add("@NameKitchen", "");
                                        p.Add("@NameButton", "");
                                        p.Add("@ButtonColor", 0);
                                        p.Add("@Price", Convert.ToDecimal(dt.Rows[i][15].ToString().Replace("$", "")));
                                        p.Add("@DisplayOrder", no++);
                                        p.Add("@PrinterOption", 1);
                                        p.Add("@DefaultQty", Convert.ToInt32(dt.Rows[i][10]));
                                        p.Add("@MaximumQty", Convert.ToInt32(dt.Rows[i][11]));
                                        p.Add("@FreeQty", Convert.ToInt32(dt.Rows[i][12]));
                                        p.Add("@PrintPrice", true);
                                        p.Add("@PromptPrice", false);
                                        p.Add("@PromptQty", false);
                                        p.Add("@NoTax", false);
                                        p.Add("@CreateDate", DateTime.Now);
                                        p.Add("@CreateEmp", -1);
                                        p.Add("@PriceTakeout", Convert.ToDecimal(dt.Rows[i][16].ToString().Replace("$", "")));
                                        p.Add("@PriceQuick", Convert.ToDecimal(dt.Rows[i][17].ToString().Replace("$", "")));
                                        p.Add("@PriceDelivery", 0m);
                                        p.Add("@PriceBar", 0m);
                                        p.Add("@Price6", Convert.ToDecimal(dt.Rows[i][18].ToString().Replace("$", "")));
                                        p.Add("@Price7", Convert.ToDecimal(dt.Rows[i][19].ToString().Replace("$", "")));
                                        p.Add("@Price8", 0m);
                                        p.Add("@Price9", 0m);
                                        p.Add("@Price10", 0m);
                                        p.Add("@OrderTypeAll", true);
                                        p.Add("@OrderTypeDining", true);
                                        p.Add("@OrderTypeTakeout", true);
                                        p.Add("@OrderTypeQuick", true);
                                        p.Add("@OrderTypeDelivery", true);
                                        p.Add("@OrderTypeBar", false);
                                        p.Add("@OrderTypeOthers", true);
                                        p.Add("@HideOption", Convert.ToBoolean(dt.Rows[i][31]));
                                        p.Add("@OutOfStock", false);
                                        p.Add("@SuspendUntil", "");
                                        p.Add("@LabelPrinter1", false);
                                        p.Add("@LabelPrinter2", false);
                                        p.Add("@LabelPrinter3", false);
                                        p.Add("@KitchenReversed", 0);
                                        p.Add("@IOption1", 0);
                                        p.Add("@IOption2", 0);
                                        p.Add("@ReportGroup", "A");
                                        p.Add("@Active", "true");
                                        p.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                                        database.conn.Execute("ModifierAddorEdit", p, commandType: System.Data.CommandType.StoredProcedure);
                                        intN = p.Get<int>("@New_ID");
                                    }
                                    catch (Exception r)
                                    {
                                        MessageBox.Show(r.ToString());
                                        // Because stt keeps the previous key, a following row with
                                        // the same key as this failed row is treated as a new run
                                        // and attempts the insert again.
                                        continue;
                                    }
                                    stt = Convert.ToString(dt.Rows[i][25]);
                                    dt.Rows[i][25] = intN;

                                }
                                else
                                {
                                    // Continuing a run, this row takes the ID from the run's first
                                    // successful insert. For keys 7, 7 with returned ID 101, both
                                    // rows end with 101 in column 25.
                                    dt.Rows[i][25] = intN.ToString();

                                }

                            }
                        }
                    }
                    database.DbClose();
                }
            }
            catch (Exception)
            {
                // Reached for failures outside the per-row handlers, such as connecting or writing
                // a cell. The loop has stopped, so later rows are not imported.
                MessageBox.Show("Modifer - "+xR.ToString());
            }
        }

        /// <summary>
        /// Returns a cell's displayed text, resolving shared-string references through the
        /// workbook's shared string table.
        /// </summary>
        private string GetValue(SpreadsheetDocument doc, Cell cell)
        {
            // An empty cell with no value element reads as an empty string.
            string value = cell.CellValue?.InnerText ?? "";
            // For shared-string cells the stored value is an index into the table. For example,
            // "3" returns the text of the fourth entry. int.Parse throws if the cell has no value.
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                // Resolves the shared-string index; a missing SharedStringTablePart raises a
                // NullReferenceException rather than returning a value.
                return doc.WorkbookPart.SharedStringTablePart.SharedStringTable.ChildElements.GetItem(int.Parse(value)).InnerText;
            }

            // Other cell types return their stored text unchanged, so numbers stay in their raw
            // stored form.
            return value;
        }

        /// <summary>
        /// Handler for clicks on grid cell content; it performs no action.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
