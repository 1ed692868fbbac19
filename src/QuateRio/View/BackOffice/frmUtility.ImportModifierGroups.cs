/*
 * Turns the rows of dt into modifier groups by reading them in order and treating each run of
 * consecutive rows with the same key in column 24 as one group, inserted through the
 * ModifierGroupAddorEdit stored procedure over one open connection. The new group ID is written
 * back into column 24 for every row of the run. The run's later rows take the default, maximum and
 * free quantities in columns 10 to 12 from the row that started it. Errors are shown in message
 * boxes instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dapper;


namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        private void insertModGroup()
        {
            // Holds the index of the row being processed, so the outer handler can report where
            // the import stopped.
            int x = 0;

            try
            {
                // Display order starts at 1 and goes up by one for each group attempt, failed ones
                // included, because the increment happens while the parameters are built.
                int orderNo = 1;
                // Key of the current run, compared as text with column 24 of each later row; a
                // different key starts a new group.
                string tempGroupKey = "0";
                int myInsertedID = 0;

                // Quantities taken from the row that opened the current group, copied onto the
                // rest of its run.
                int tempDefaultQty = 0, tempMaximumQty = 0, tempFreeQty = 0;

                QuateRio.Model.Database db = new QuateRio.Model.Database();

                // If the connection cannot be made, nothing is imported and no message appears.
                if (db.DbConnect())
                {
                    db.DbOpen();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        x = i;

                        // The first row always opens a group, even when its key in column 24 is
                        // blank, unlike later rows.
                        if (i == 0)
                        {
                            try
                            {

                                DynamicParameters dp = new DynamicParameters();

                                dp.Add("@ID", 0);
                                dp.Add("@MenuID", Convert.ToInt32(dt.Rows[i][23]));
                                dp.Add("@Name", Convert.ToString(dt.Rows[i][8]));
                                dp.Add("@ButtonColor", "0");
                                dp.Add("@DispOrder", orderNo++);
                                dp.Add("@DefaultQty", Convert.ToInt32(dt.Rows[i][10]));
                                dp.Add("@MaximumQty", Convert.ToInt32(dt.Rows[i][11]));
                                dp.Add("@FreeQty", Convert.ToInt32(dt.Rows[i][12]));
                                dp.Add("@CreateDate", DateTime.Now);
                                dp.Add("@CreateEmp", -1);
                                dp.Add("@HideOption", Convert.ToBoolean(dt.Rows[i][30]));
                                dp.Add("@Description", Convert.ToString(dt.Rows[i][9]));
                                dp.Add("@StrExt", "");
                                dp.Add("@IntExt", -1);
                                dp.Add("@Active", true);
                                dp.Add("@LabelPrinter1", false);
                                dp.Add("@LabelPrinter2", false);
                                dp.Add("@LabelPrinter3", false);
                                dp.Add("@New_ID", dbType:DbType.Int32 ,direction: ParameterDirection.Output);

                                // The two null arguments mean the procedure runs with no
                                // transaction and the default command timeout.
                                db.conn.Execute("ModifierGroupAddorEdit", dp, null, null, System.Data.CommandType.StoredProcedure);

                                // The ID returned through the output parameter is read after
                                // Execute returns and is written into column 24 for the whole run.
                                myInsertedID = dp.Get<int>("@New_ID");

                                tempDefaultQty = Convert.ToInt32(dt.Rows[i][10]);
                                tempMaximumQty = Convert.ToInt32(dt.Rows[i][11]);
                                tempFreeQty = Convert.ToInt32(dt.Rows[i][12]);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }

                            // The key is saved before column 24 is overwritten with the ID, so
                            // later rows are compared with the key and not with the ID.
                            tempGroupKey = Convert.ToString(dt.Rows[i][24]);

                            dt.Rows[i][24] = myInsertedID;

                        }
                        else
                        {
                            // Rows with a blank key keep their values and neither start a group
                            // nor end the current run, so keys A, blank, A still form one group.
                            if (dt.Rows[i][24].ToString().Trim() != "")
                            {
                                // Only consecutive rows are grouped: keys A, A, B, A give three
                                // groups with display orders 1, 2 and 3, and the last A starts a
                                // new group.
                                if (tempGroupKey != dt.Rows[i][24].ToString())
                                {
                                    try
                                    {

                                        DynamicParameters dp = new DynamicParameters();

                                        dp.Add("@ID", 0);
                                        dp.Add("@MenuID", Convert.ToInt32(dt.Rows[i][23]));
                                        dp.Add("@Name", Convert.ToString(dt.Rows[i][8]));
                                        dp.Add("@ButtonColor", "0");
                                        dp.Add("@DispOrder", orderNo++);
                                        dp.Add("@DefaultQty", Convert.ToInt32(dt.Rows[i][10]));
                                        dp.Add("@MaximumQty", Convert.ToInt32(dt.Rows[i][11]));
                                        dp.Add("@FreeQty", Convert.ToInt32(dt.Rows[i][12]));
                                        dp.Add("@CreateDate", DateTime.Now);
                                        dp.Add("@CreateEmp", -1);
                                        dp.Add("@HideOption", Convert.ToBoolean(dt.Rows[i][30]));
                                        dp.Add("@Description", Convert.ToString(dt.Rows[i][9]));
                                        dp.Add("@StrExt", "");
                                        dp.Add("@IntExt", -1);
                                        dp.Add("@Active", true);
                                        dp.Add("@LabelPrinter1", false);
                                        dp.Add("@LabelPrinter2", false);
                                        dp.Add("@LabelPrinter3", false);
                                        dp.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                                        db.conn.Execute("ModifierGroupAddorEdit", dp, null, null, System.Data.CommandType.StoredProcedure);

                                        myInsertedID = dp.Get<int>("@New_ID");

                                        tempDefaultQty = Convert.ToInt32(dt.Rows[i][10]);
                                        tempMaximumQty = Convert.ToInt32(dt.Rows[i][11]);
                                        tempFreeQty = Convert.ToInt32(dt.Rows[i][12]);

                                    }
                                    catch (Exception ex)
                                    {
                                        // 0 matches no group, so the modifiers of this run are
                                        // not put under the group created before it.
                                        MessageBox.Show(ex.ToString());
                                        myInsertedID = 0;
                                    }

                                    tempGroupKey = Convert.ToString(dt.Rows[i][24]);

                                    dt.Rows[i][24] = myInsertedID;
                                }
                                else
                                {
                                    // Later rows of a run point at the group made for its first
                                    // row, and their quantities are replaced by that row's values,
                                    // so any differing quantities in those rows are lost.
                                    dt.Rows[i][24] = myInsertedID.ToString();

                                    dt.Rows[i][10] = tempDefaultQty;
                                    dt.Rows[i][11] = tempMaximumQty;
                                    dt.Rows[i][12] = tempFreeQty;
                                }
                            }
                        }
                    }

                    db.DbClose();
                }
            }
            catch (Exception)
            {
                // Reached when anything outside the per-group handlers throws; the remaining rows
                // are skipped, DbClose is not called, and only the index of the row reached is
                // shown.
                MessageBox.Show("Mod Group - " + x.ToString());
            }
        }
    }
}
