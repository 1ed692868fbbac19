/*
 * Copies local data from SQL Server up to a cloud MySQL database for the store identified by
 * Store.CloudStoreCode, and clears kitchen display state on local orders. Each sync button first
 * checks the store code, then shows lblSyncProcess and starts a new thread running one of three
 * workers. Each worker takes the shared MySqlDB singleton and points it at Global.CloudDBName. It
 * then removes the store's existing cloud rows, reads local rows and inserts them one at a time
 * with SyncStatus 1. Progress text goes through setProgressLabel, marshalled onto the UI thread.
 * The two KDS buttons ask for confirmation, then run a single UPDATE on local Orders covering the
 * last two days.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System.Data.SqlClient;//For ADO.NET programming with SQL Server
using System.Security.AccessControl;
using System.Security.Principal;


using HidGlobal.OK.Readers;
using Dapper;
using QuateRio.Properties;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Replaces this store's cloud timecards created between dtCloudSyncFrom and dtCloudSyncTo
        /// with the local timecards for the same window. It runs on the worker thread started by
        /// btnSyncTimecard_Click, so every label change goes through Invoke. Errors raised after
        /// connecting are shown in a message box, and the cloud connection is closed in finally.
        /// </summary>
        private void DoWorkUpdateTimecardCloud()
        {
            // These text forms of the window bounds are used only for the cloud delete. The local
            // read below is given DateTime.ToString() instead, whose format follows the current
            // culture.
            string strFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string strTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            // All three workers clear the singleton before calling Instance(), and they set
            // DatabaseName before IsConnect is called.
            MySqlDB.SetInstanceToNull();
            MySqlDB myConn = MySqlDB.Instance();
            myConn.DatabaseName = Global.CloudDBName;

            // If the cloud connection cannot be made, nothing is deleted or uploaded, but the Done
            // popup at the end still appears.
            if (myConn.IsConnect())
            {
                try
                {

                    Database db = new Database();
                    int iCount = 1;
                    MySqlDB oCloudDB = new MySqlDB();
                    string szProgress = "";

                    // This pattern repeats in every worker. Off the UI thread, Invoke runs
                    // setProgressLabel on the thread that owns the label and blocks until it
                    // returns; on the UI thread, the label is set directly.
                    szProgress = "Delete Timecard Tr. at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }


                    // Only this store's rows inside the window are removed; other store codes and
                    // rows outside the window stay. Between includes both ends, so a row created
                    // exactly at strTo is deleted too.
                    MySqlCommand cmd = new MySqlCommand("delete from Timecard where StoreCode = @StoreCode  And ( CreateDate Between @From And @To) ;", myConn.Connection);
                    cmd.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    cmd.Parameters.AddWithValue("@From", strFrom);
                    cmd.Parameters.AddWithValue("@To", strTo);
                    cmd.ExecuteNonQuery();

                    List<Timecard> lstTimecard = new List<Timecard>();
                    Timecard objTimecard = new Timecard();
                    // Fills lstTimecard in place rather than returning a list. The "-1" arguments
                    // are passed through as they stand.
                    objTimecard.getTimecardInfo(lstTimecard, "-1", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "-1", "-1");
                    // iCount restarts at 1 and is post-incremented inside the label text, so with
                    // 3 timecards the label reads 1/3, then 2/3, then 3/3.
                    iCount = 1;
                    if (lstTimecard.Count > 0)
                    {

                        foreach (Timecard oTimecard in lstTimecard)
                        {

                            szProgress = "Uploading Timecard " + iCount++ + "/" + lstTimecard.Count.ToString();
                            if (this.lblSyncProcess.InvokeRequired)
                            {
                                this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                            }
                            else
                            {
                                setProgressLabel(szProgress);
                            }

                            MySqlCommand mySqlCommandCloud = new MySqlCommand("", myConn.Connection);
                            // One INSERT runs per timecard, each executed at once with no
                            // transaction. An exception midway leaves the rows already inserted in
                            // the cloud and skips the rest. LocalID carries the local NewID, and
                            // SyncStatus is fixed at 1.
                            MySqlCommand mySqlCommand = new MySqlCommand("INSERT INTO Timecard ( LocalID, StoreCode,  EmployeeID, ClockIn,  ClockOut,  ClockType, CreateDate, Active, SyncStatus )  VALUES( @LocalID, @StoreCode, @EmployeeID ,@ClockIn ,@ClockOut,@ClockType,@CreateDate,@Active,@SyncStatus);", myConn.Connection);
                            mySqlCommand.Parameters.AddWithValue("@LocalID", oTimecard.NewID);
                            mySqlCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            mySqlCommand.Parameters.AddWithValue("@EmployeeID", oTimecard.EmployeeID);
                            mySqlCommand.Parameters.AddWithValue("@ClockIn", oTimecard.ClockIn);
                            mySqlCommand.Parameters.AddWithValue("@ClockOut", oTimecard.ClockOut);
                            mySqlCommand.Parameters.AddWithValue("@ClockType", oTimecard.ClockType);
                            mySqlCommand.Parameters.AddWithValue("@CreateDate", oTimecard.CreateDate);
                            mySqlCommand.Parameters.AddWithValue("@Active", oTimecard.Active);
                            mySqlCommand.Parameters.AddWithValue("@SyncStatus", 1);
                            mySqlCommand.ExecuteNonQuery();
                        }

                    }

                    // Reached only when the delete and every insert completed without an
                    // exception.
                    szProgress = "Done.";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // Closes the cloud connection whether the upload finished or threw.
                    myConn.Close();
                }
            }
            // Shown after every run, including runs where the connection failed or an exception
            // was already reported.
            Util.popupMessage("\n" + "*                              Done.                               *" + "\n\n");
        }
        /// <summary>
        /// Replaces cloud employee data with the local Employees table. It calls
        /// Employee.deleteCloudEmployeeRecords, reads the local table, then passes the whole list
        /// to Employee.insertCloudEmployee. Runs on the worker thread started by
        /// btnSyncEmployee_Click.
        /// </summary>
        private void DoWorkUpdateEmployeeCloud()
        {
            string szProgress = "";
            // As in the timecard worker, the singleton is reset and pointed at the cloud database
            // before IsConnect.
            MySqlDB.SetInstanceToNull();
            MySqlDB myConn = MySqlDB.Instance();
            myConn.DatabaseName = Global.CloudDBName;
            if (myConn.IsConnect())
            {
                try
                {
                    szProgress = "Delete Employees at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }


                    Employee objEmployee = new Employee();
                    // A failed delete only shows ErrorMessage; the read and insert steps still
                    // run.
                    if (!objEmployee.deleteCloudEmployeeRecords())
                        MessageBox.Show(objEmployee.ErrorMessage);

                    //Get employees from local DB.
                    List<QuateRio.Model.Employee> lstEmployee = new List<Employee>();
                    // The local read uses its own SqlServerDB. Its inner try/finally closes that
                    // connection even if reading throws, and the method then carries on to the
                    // insert.
                    SqlServerDB sqlSrvconf = new SqlServerDB();
                    string strSql = "Select * From Employees";
                    SqlDataReader ConfReader;
                    try
                    {
                        // If DbConnect or DbCommand fails, lstEmployee stays empty and
                        // insertCloudEmployee is still called, with no rows.
                        if (sqlSrvconf.DbConnect())
                        {
                            sqlSrvconf.DbOpen();
                            if (sqlSrvconf.DbCommand(strSql))
                            {
                                ConfReader = sqlSrvconf.DbExecuteReader();
                                while (ConfReader.Read())
                                {
                                    Employee objEmployee_temp = new Employee();
                                    // Only ID, FirstName and LastName are copied into each
                                    // Employee; other columns of the row are not read.
                                    objEmployee_temp.ID = Convert.ToInt32(ConfReader["ID"]);
                                    objEmployee_temp.FirstName = Convert.ToString(ConfReader["FirstName"]);
                                    objEmployee_temp.LastName = Convert.ToString(ConfReader["LastName"]);
                                    lstEmployee.Add(objEmployee_temp);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read error partway through keeps the employees already added to
                        // lstEmployee, and those are still sent to the cloud.
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        sqlSrvconf.DbClose();
                    }


                    //Insert employees to Cloud DB
                    szProgress = "Update Employees at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }
                    // The whole list goes to the cloud in one call; how it is written there is
                    // decided by insertCloudEmployee.
                    objEmployee.insertCloudEmployee(lstEmployee);


                    szProgress = "Done.";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            Util.popupMessage("\n" + "*                              Done.                               *" + "\n\n");
        }


        /// <summary>
        /// Replaces the store's cloud menu. It deletes through
        /// ServiceItem.deleteCloudServiceRecords and reads Menu_Category, Menu and Menu_Modifier
        /// into three lists. It then inserts them into Categories, Services and Service_Modifier,
        /// in that order. Runs on the worker thread started by btnSyncMenu_Click.
        /// </summary>
        private void DoWorkUpdateMenuCloud()
        {

            string szProgress = "";
            MySqlDB.SetInstanceToNull();
            MySqlDB myConn = MySqlDB.Instance();
            myConn.DatabaseName = Global.CloudDBName;
            if (myConn.IsConnect())
            {
                try
                {


                    szProgress = "Delete Menu at Cloud";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }

                    ServiceItem objMenu = new ServiceItem();
                    // As with employees, a failed delete shows ErrorMessage and the upload
                    // continues.
                    if (!objMenu.deleteCloudServiceRecords())
                        MessageBox.Show(objMenu.ErrorMessage);



                    //Get menu categories from local DB.
                    List<MenuCategory> lstMenuCategory = new List<MenuCategory>();
                    List<ServiceItem> lstServiceItems = new List<ServiceItem>();
                    List<Modifier> lstServiceItemModifiers = new List<Modifier>();

                    // All three local reads share this one SqlServerDB, opened once and closed in
                    // the finally below.
                    SqlServerDB sqlSrvconf = new SqlServerDB();
                    string strSql = "Select * From Menu_Category";
                    SqlDataReader ConfReader;
                    try
                    {
                        if (sqlSrvconf.DbConnect())
                        {
                            sqlSrvconf.DbOpen();
                            if (sqlSrvconf.DbCommand(strSql))
                            {
                                ConfReader = sqlSrvconf.DbExecuteReader();
                                while (ConfReader.Read())
                                {
                                    MenuCategory objMenuCategory_temp = new MenuCategory();
                                    objMenuCategory_temp.ID = Convert.ToInt32(ConfReader["ID"]);
                                    objMenuCategory_temp.Name = Convert.ToString(ConfReader["Name"]);
                                    // DispOrder is read as a double and narrowed to float.
                                    objMenuCategory_temp.DispOrder = (float)Convert.ToDouble(ConfReader["DispOrder"]);

                                    // The Active bit becomes Status 1 when true and 0 when false.
                                    // Services use the same mapping, and modifiers use it through
                                    // StatusCloud.
                                    if (!Convert.ToBoolean(ConfReader["Active"]))
                                        objMenuCategory_temp.Status = 0;
                                    else
                                        objMenuCategory_temp.Status = 1;

                                    lstMenuCategory.Add(objMenuCategory_temp);
                                }
                            }
                            // Get services from Menu table.
                            strSql = "Select * From Menu";
                            // Runs inside the same connected block, so a failed category command
                            // does not stop the Menu and Menu_Modifier reads.
                            if (sqlSrvconf.DbCommand(strSql))
                            {
                                ConfReader = sqlSrvconf.DbExecuteReader();
                                while (ConfReader.Read())
                                {
                                    // ItemType is not set from the row, so the value uploaded
                                    // later is whatever a newly constructed ServiceItem holds.
                                    ServiceItem objServiceTemp = new ServiceItem();
                                    objServiceTemp.ID = Convert.ToInt32(ConfReader["ID"]);
                                    objServiceTemp.CategoryID = Convert.ToInt32(ConfReader["CategoryID"]);
                                    objServiceTemp.Name = Convert.ToString(ConfReader["Name"]);
                                    objServiceTemp.Price = Convert.ToDecimal(ConfReader["Price"]);
                                    objServiceTemp.DispOrder = Convert.ToInt32(ConfReader["DispOrder"]);
                                    objServiceTemp.Tax1 = Convert.ToDecimal(ConfReader["Tax1"]);
                                    objServiceTemp.InventoryItem = Convert.ToBoolean(ConfReader["InventoryItem"]);
                                    objServiceTemp.UPC = Convert.ToString(ConfReader["UPC"]);

                                    if (!Convert.ToBoolean(ConfReader["Active"]))
                                        objServiceTemp.Status = 0;
                                    else
                                        objServiceTemp.Status = 1;

                                    lstServiceItems.Add(objServiceTemp);
                                }
                            }
                            // Get Service Modifiers from Menu_Modifier table.
                            strSql = "Select * From Menu_Modifier";
                            if (sqlSrvconf.DbCommand(strSql))
                            {
                                ConfReader = sqlSrvconf.DbExecuteReader();
                                while (ConfReader.Read())
                                {
                                    Modifier oModifier = new Modifier();
                                    oModifier.ID = Convert.ToInt32(ConfReader["ID"]);
                                    oModifier.ModGroupID = Convert.ToInt32(ConfReader["ModGroupID"]);
                                    // MenuID is the modifier's Menu row ID. It is uploaded as
                                    // Service_ID, the same column that holds each service's ID in
                                    // the Services inserts below.
                                    oModifier.MenuID = Convert.ToInt32(ConfReader["MenuID"]);
                                    oModifier.Name = Convert.ToString(ConfReader["Name"]);
                                    oModifier.Price = Convert.ToDecimal(ConfReader["Price"]);
                                    oModifier.DisplayOrder = Convert.ToInt32(ConfReader["DisplayOrder"]);
                                    if (!Convert.ToBoolean(ConfReader["Active"]))
                                        oModifier.StatusCloud = 0;
                                    else
                                        oModifier.StatusCloud = 1;

                                    lstServiceItemModifiers.Add(oModifier);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error here keeps the rows already read in the three lists, and they
                        // are still uploaded.
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        sqlSrvconf.DbClose();
                    }

                    //Insert menu categories, services, modifiers to Cloud DB
                    szProgress = "Update Menu at Cloud & Please Wait....";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                        setProgressLabel(szProgress);


                    // The cloud connection is checked again before any insert. If this check
                    // fails, all three loops are skipped and the Done text still follows.
                    if (myConn.IsConnect())
                    {
                        // iCount does double duty. It numbers the progress text, and its value 0
                        // marks the first row of a table, where the command is built.
                        int iCount = 0;
                        strSql = "";
                        // cmdCategory is shared by all three tables and replaced on the first row
                        // of each loop. An empty list therefore neither rebuilds nor executes it.
                        MySqlCommand cmdCategory = new MySqlCommand();
                        foreach (MenuCategory oMenuCategory in lstMenuCategory)
                        {

                            // iCount starts at 0 and is incremented after the insert, so adding 1
                            // gives 1-based text: with 4 categories the label reads 1/4 through
                            // 4/4.
                            szProgress = "Uploading Categories " + (iCount + 1) + "/" + lstMenuCategory.Count.ToString();
                            if (this.lblSyncProcess.InvokeRequired)
                            {
                                this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                            }
                            else
                            {
                                setProgressLabel(szProgress);
                            }

                            // The command and its typed parameters are created once per table, on
                            // the first row. Later rows only set each Value and execute again,
                            // with no transaction around the loop.
                            if (iCount == 0)
                            {
                                strSql = "INSERT INTO Categories ";
                                strSql += "(StoreCode,  Category_ID, CategoryName, SortOrder, Status, ButtonColor, SyncStatus) ";
                                strSql += "VALUES ( @StoreCode,  @Category_ID, @CategoryName, @SortOrder, @Status, @ButtonColor, @SyncStatus)";
                                cmdCategory = new MySqlCommand(strSql, myConn.Connection);
                                cmdCategory.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Category_ID", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@CategoryName", MySqlDbType.VarChar, 50);
                                cmdCategory.Parameters.Add("@SortOrder", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Status", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@ButtonColor", MySqlDbType.VarChar, 50);
                                cmdCategory.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                            }
                            // Every uploaded category gets the cloud store code, an empty
                            // ButtonColor and SyncStatus 1.
                            cmdCategory.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                            cmdCategory.Parameters["@Category_ID"].Value = oMenuCategory.ID;
                            cmdCategory.Parameters["@CategoryName"].Value = oMenuCategory.Name;
                            cmdCategory.Parameters["@SortOrder"].Value = oMenuCategory.DispOrder;
                            cmdCategory.Parameters["@Status"].Value = oMenuCategory.Status;
                            cmdCategory.Parameters["@ButtonColor"].Value = "";
                            cmdCategory.Parameters["@SyncStatus"].Value = 1;
                            cmdCategory.ExecuteNonQuery();
                            iCount++;
                        }

                        // Reset to 0 so the first service row rebuilds cmdCategory with the
                        // Services statement and restarts the count.
                        iCount = 0;
                        foreach (ServiceItem oServiceItem in lstServiceItems)
                        {

                            szProgress = "Uploading Service Items " + (iCount + 1) + "/" + lstServiceItems.Count.ToString();
                            if (this.lblSyncProcess.InvokeRequired)
                            {
                                this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                            }
                            else
                            {
                                setProgressLabel(szProgress);
                            }

                            if (iCount == 0)
                            {
                                strSql = "INSERT INTO Services ";
                                strSql += "(StoreCode,  Service_ID, Category_ID, ServiceName, Description, Price,  SortOrder, Status, ButtonColor, TaxRate, SyncStatus, ItemType, UPC ) ";
                                strSql += "Values (@StoreCode,  @Service_ID, @Category_ID, @ServiceName, @Description, @Price,  @SortOrder, @Status, @ButtonColor, @TaxRate, @SyncStatus, @ItemType, @UPC) ";
                                cmdCategory = new MySqlCommand(strSql, myConn.Connection);
                                cmdCategory.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Service_ID", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Category_ID", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@ServiceName", MySqlDbType.VarChar, 50);
                                cmdCategory.Parameters.Add("@Description", MySqlDbType.VarChar, 100);
                                cmdCategory.Parameters.Add("@Price", MySqlDbType.Decimal);
                                cmdCategory.Parameters.Add("@SortOrder", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Status", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@ButtonColor", MySqlDbType.VarChar, 50);
                                cmdCategory.Parameters.Add("@TaxRate", MySqlDbType.Decimal);
                                cmdCategory.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@ItemType", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@UPC", MySqlDbType.VarChar, 45);
                            }
                            cmdCategory.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                            cmdCategory.Parameters["@Service_ID"].Value = oServiceItem.ID;
                            cmdCategory.Parameters["@Category_ID"].Value = oServiceItem.CategoryID;
                            cmdCategory.Parameters["@ServiceName"].Value = oServiceItem.Name;
                            // Description and ButtonColor are always sent empty, and TaxRate takes
                            // the local Tax1 value.
                            cmdCategory.Parameters["@Description"].Value = "";
                            cmdCategory.Parameters["@Price"].Value = oServiceItem.Price;
                            cmdCategory.Parameters["@SortOrder"].Value = oServiceItem.DispOrder;
                            cmdCategory.Parameters["@Status"].Value = oServiceItem.Status;
                            cmdCategory.Parameters["@ButtonColor"].Value = "";
                            cmdCategory.Parameters["@TaxRate"].Value = oServiceItem.Tax1;
                            cmdCategory.Parameters["@SyncStatus"].Value = 1;
                            cmdCategory.Parameters["@ItemType"].Value = oServiceItem.ItemType;
                            cmdCategory.Parameters["@UPC"].Value = oServiceItem.UPC;
                            cmdCategory.ExecuteNonQuery();
                            iCount++;
                        }

                        // Reset to 0 so the first modifier row rebuilds cmdCategory with the
                        // Service_Modifier statement.
                        iCount = 0;
                        foreach (Modifier oModifier in lstServiceItemModifiers)
                        {

                            szProgress = "Uploading Modifiers " + (iCount + 1) + "/" + lstServiceItemModifiers.Count.ToString();
                            if (this.lblSyncProcess.InvokeRequired)
                            {
                                this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                            }
                            else
                            {
                                setProgressLabel(szProgress);
                            }

                            if (iCount == 0)
                            {
                                strSql = "INSERT INTO Service_Modifier ";
                                strSql += "(StoreCode,  Modifier_ID, ModGroup_ID, Service_ID, Name, Price, SortOrder, Status, SyncStatus) ";
                                strSql += "VALUES (@StoreCode,  @Modifier_ID, @ModGroup_ID, @Service_ID, @Name, @Price, @SortOrder, @Status, @SyncStatus) ";
                                cmdCategory = new MySqlCommand(strSql, myConn.Connection);
                                cmdCategory.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Modifier_ID", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@ModGroup_ID", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Service_ID", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Name", MySqlDbType.VarChar, 50);
                                cmdCategory.Parameters.Add("@Price", MySqlDbType.Decimal);
                                cmdCategory.Parameters.Add("@SortOrder", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@Status", MySqlDbType.Int32);
                                cmdCategory.Parameters.Add("@SyncStatus", MySqlDbType.Int32);
                            }
                            cmdCategory.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                            cmdCategory.Parameters["@Modifier_ID"].Value = oModifier.ID;
                            cmdCategory.Parameters["@ModGroup_ID"].Value = oModifier.ModGroupID;
                            cmdCategory.Parameters["@Service_ID"].Value = oModifier.MenuID;
                            cmdCategory.Parameters["@Name"].Value = oModifier.Name;
                            cmdCategory.Parameters["@Price"].Value = oModifier.Price;
                            cmdCategory.Parameters["@SortOrder"].Value = oModifier.DisplayOrder;
                            // StatusCloud, not a Status field, holds the 0/1 value derived from
                            // Active.
                            cmdCategory.Parameters["@Status"].Value = oModifier.StatusCloud;
                            cmdCategory.Parameters["@SyncStatus"].Value = 1;
                            cmdCategory.ExecuteNonQuery();
                            iCount++;
                        }
                    }


                    szProgress = "Done.";
                    if (this.lblSyncProcess.InvokeRequired)
                    {
                        this.lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { szProgress });
                    }
                    else
                    {
                        setProgressLabel(szProgress);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            // Shown after every run, as in the other two workers.
            Util.popupMessage("\n" + "*                              Done.                               *" + "\n\n");
        }
        /// <summary>
        /// Sets the progress text directly, so it must run on the UI thread. The workers ensure
        /// this by calling it through Invoke whenever InvokeRequired is true.
        /// </summary>
        private void setProgressLabel(string parProgressLabel)
        {
            this.lblSyncProcess.Text = parProgressLabel;
        }
        /// <summary>
        /// Unchecking keycard management resets cboNFCType to its first entry; checking it leaves
        /// the selection as it is.
        /// </summary>
        private void chkKeycardManagement_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKeycardManagement.Checked == false)
            {
                cboNFCType.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Refuses to start when either the text box or Store.CloudStoreCode is empty. Otherwise it
        /// shows the progress label and runs DoWorkUpdateTimecardCloud on a new thread, returning
        /// at once without waiting for it.
        /// </summary>
        private void btnSyncTimecard_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *" + "\n\n");
                return;
            }
            this.lblSyncProcess.Visible = true;
            ThreadStart threadStart = new ThreadStart(DoWorkUpdateTimecardCloud);
            // A new Thread is a foreground thread by default, so the process keeps running until
            // the sync ends even after the form closes.
            Thread thread = new Thread(threadStart);
            thread.Start();
        }
        /// <summary>
        /// Same store-code guard and thread start as the timecard button, here for the menu worker.
        /// </summary>
        private void btnSyncMenu_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *" + "\n\n");
                return;
            }
            this.lblSyncProcess.Visible = true;
            ThreadStart threadStart = new ThreadStart(DoWorkUpdateMenuCloud);
            Thread thread = new Thread(threadStart);
            thread.Start();
        }
        /// <summary>
        /// Same guard and thread start again, for the employee worker.
        /// </summary>
        private void btnSyncEmployee_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *" + "\n\n");
                return;
            }
            this.lblSyncProcess.Visible = true;
            ThreadStart threadStart = new ThreadStart(DoWorkUpdateEmployeeCloud);
            Thread thread = new Thread(threadStart);
            thread.Start();
        }
        /// <summary>
        /// Asks Yes/No in an XtraMessageBox whose Showing event is handled by
        /// Util.Args_Showing_YesNo. Only Yes runs ClearKDSHistory; No does nothing.
        /// </summary>
        private void btnClearKDSOrderHistory_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Question";
            args.Text = "*          Do you want to clear History in KDS ?         *" + "\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;
            DialogResult result = XtraMessageBox.Show(args);
            if (result == DialogResult.Yes)
            {
                ClearKDSHistory();
                // Shown once the clear returns, even if the clear already reported an error in its
                // own message box.
                MessageBox.Show("*                         DONE                         *" + "\n");
            }
        }
        /// <summary>
        /// Same confirmation as the history button, but a Yes runs ClearKDSOrders.
        /// </summary>
        private void btnClearKDSOrders_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Question";
            args.Text = "*          Do you want to clear orders in KDS ?         *" + "\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;
            DialogResult result = XtraMessageBox.Show(args);
            if (result == DialogResult.Yes)
            {
                ClearKDSOrders();
                MessageBox.Show("*                         DONE                         *" + "\n");
            }
        }
        /// <summary>
        /// Runs one UPDATE on the local Orders table. Rows created in the last two days get
        /// KitchenDisplayDone = 99, except rows whose value is 9. For example, run at 14:00, the
        /// window runs from 14:00 two days earlier to 14:00 now, with both ends included.
        /// </summary>
        private void ClearKDSOrders()
        {
            SqlServerDB sysSvrdb = new SqlServerDB();
            // The two date bounds are put into the SQL text as yyyyMMdd HH:mm:ss, which the
            // database reads the same whatever its language, not as parameters.
            string strSql = "Update Orders Set KitchenDisplayDone = 99 Where CreateDate Between '" + System.DateTime.Now.AddDays(-2).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' And '" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' And KitchenDisplayDone != 9";
            try
            {
                if (sysSvrdb.DbConnect())
                {
                    sysSvrdb.DbOpen();
                    // When DbCommand returns false, its ErrorMessage is shown; otherwise nothing
                    // is shown here.
                    if (!sysSvrdb.DbCommand(strSql))
                        MessageBox.Show(sysSvrdb.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The connection is closed whether the update ran, returned false or threw.
                sysSvrdb.DbClose();
            }
        }
        /// <summary>
        /// Uses the same two-day window and the same value 99 as ClearKDSOrders, but without the !=
        /// 9 condition. Every order in the window, including those at 9, is therefore set to 99.
        /// </summary>
        private void ClearKDSHistory()
        {
            SqlServerDB sysSvrdb = new SqlServerDB();
            string strSql = "Update Orders Set KitchenDisplayDone = 99 Where CreateDate Between '" + System.DateTime.Now.AddDays(-2).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' And '" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
            try
            {
                if (sysSvrdb.DbConnect())
                {
                    sysSvrdb.DbOpen();
                    if (!sysSvrdb.DbCommand(strSql))
                        MessageBox.Show(sysSvrdb.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sysSvrdb.DbClose();
            }
        }
    }
}
