/*
 * Seeds default rows and applies setting changes in the store database during splash startup,
 * mostly over one connection to the remote database. First it checks the Dictionary table for
 * marker rows and inserts payment-type, void-reason and online-order entries that are missing. If
 * company info has not been set up, it then builds CompanyInfo records from CompanyMembers and
 * links member rows back to them. Later blocks depend on store fields, flags and the clock: they
 * rewrite zSetting values, add discount rows, replace a break message in the database and in
 * memory, and copy label-printer flags down to modifiers. Any exception stops the remaining steps
 * and is shown in a message box, while writes already made are kept.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.Utils;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using Application = System.Windows.Forms.Application;
using System.Data.SqlClient;
using Dapper;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using Newtonsoft.Json;


#endregion

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {
        /// <summary>
        /// Runs each seeding step in sequence over conn1, except the zSetting, discount and
        /// label-printer writes, which each open a separate connection. It returns nothing; the
        /// only sign of failure is a message box, shown either after a failed company save or by
        /// the catch at the end.
        /// </summary>
        private void createDefaultData()
        {
            try
            {
                DataTable dt = new DataTable();
                // The using block closes conn1 when control leaves it, including through the early
                // returns in the company loop and through exceptions.
                using (SqlConnection conn1 = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn1.Open();
                    // Existence check for the payment-type marker row. Zero rows means the row was
                    // never seeded, and only then is the insert below built and run.
                    SqlCommand cmd1 = new SqlCommand("Select * from Dictionary where GroupName = 'PaymentType' And Name = 'Gift Certificate'", conn1);
                    cmd1.CommandType = CommandType.Text;
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    DataSet ds1 = new DataSet();
                    // Fill places the result set in ds1.Tables[0]; only its row count is used
                    // afterward.
                    da1.Fill(ds1);
                    da1.Dispose();
                    if (ds1.Tables[0].Rows.Count == 0)
                    {
                        SqlCommand cmd = conn1.CreateCommand();
                        // Every Dictionary seed in this method uses this insert shape: seventeen
                        // columns, each bound to a parameter of the same name. Parameters are
                        // declared once per command, and only their values change between
                        // executions.
                        cmd.CommandText = "insert into Dictionary" +
                            " ( StoreID, DisplayOrder, GroupName, Kind, Code, " +
                            " Name, Name2, Name3, Ext1, Ext2," +
                            " IntExt1, IntExt2, IntExt3,IntExt4,IntExt5,IntExt6, Active " +
                            " )  values " +
                            " ( @StoreID, @DisplayOrder, @GroupName, @Kind, @Code, " +
                            " @Name, @Name2, @Name3, @Ext1, @Ext2, " +
                            " @IntExt1, @IntExt2, @IntExt3, @IntExt4, @IntExt5, @IntExt6, @Active ) ";

                        // Name2 and Name3 are declared NVarChar while the other text parameters
                        // are VarChar, so only those two carry Unicode text.
                        cmd.Parameters.Add("@StoreID", SqlDbType.Int);
                        cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                        cmd.Parameters.Add("@GroupName", SqlDbType.VarChar, 50);//PaymentType
                        cmd.Parameters.Add("@Kind", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Code", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Name", SqlDbType.VarChar, 100);
                        cmd.Parameters.Add("@Name2", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Name3", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Ext1", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@Ext2", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@IntExt1", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt2", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt3", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt4", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt5", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt6", SqlDbType.Int);
                        cmd.Parameters.Add("@Active", SqlDbType.Bit);

                        // Convert.ToInt32 throws if StoreID holds non-numeric text; control then
                        // goes to the catch and every later step is skipped.
                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 9;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "PaymentType";
                        cmd.Parameters["@Name"].Value = "Gift Certificate";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "-1";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        // The string "False" is bound to a Bit parameter, so the Gift Certificate
                        // row is inserted with Active false, unlike the other seeded Dictionary
                        // rows, which get "True".
                        cmd.Parameters["@Active"].Value = "False";

                        cmd.ExecuteNonQuery();
                    }

                    
                    // Only 'Order Cancel' is tested, yet the block below inserts three void
                    // reasons. If that row exists, Adjustment and Customer Complaint are not added
                    // even when they are missing; if it is absent, all three are inserted
                    // regardless of the other two.
                    cmd1 = new SqlCommand("Select * from Dictionary where GroupName = 'VoidReason' And Name = 'Order Cancel'", conn1);
                    cmd1.CommandType = CommandType.Text;
                    SqlDataAdapter da11 = new SqlDataAdapter(cmd1);
                    DataSet ds11 = new DataSet();
                    da11.Fill(ds11);
                    da11.Dispose();
                    if (ds11.Tables[0].Rows.Count == 0)
                    {
                        // Each block builds its own command from the open conn1, so the parameters
                        // declared here don't collide with those of the earlier block.
                        SqlCommand cmd = conn1.CreateCommand();
                        cmd.CommandText = "insert into Dictionary" +
                            " ( StoreID, DisplayOrder, GroupName, Kind, Code, " +
                            " Name, Name2, Name3, Ext1, Ext2," +
                            " IntExt1, IntExt2, IntExt3,IntExt4,IntExt5,IntExt6, Active " +
                            " )  values " +
                            " ( @StoreID, @DisplayOrder, @GroupName, @Kind, @Code, " +
                            " @Name, @Name2, @Name3, @Ext1, @Ext2, " +
                            " @IntExt1, @IntExt2, @IntExt3, @IntExt4, @IntExt5, @IntExt6, @Active ) ";

                        cmd.Parameters.Add("@StoreID", SqlDbType.Int);
                        cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                        cmd.Parameters.Add("@GroupName", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Kind", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Code", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Name", SqlDbType.VarChar, 100);
                        cmd.Parameters.Add("@Name2", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Name3", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Ext1", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@Ext2", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@IntExt1", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt2", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt3", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt4", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt5", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt6", SqlDbType.Int);
                        cmd.Parameters.Add("@Active", SqlDbType.Bit);

                        // Same parameter layout as the payment-type insert. The values differ in
                        // DisplayOrder, GroupName, Name, Ext2 and Active.
                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 2;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "VoidReason";
                        cmd.Parameters["@Name"].Value = "Order Cancel";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        // Ext2 is "0" for every void reason, whereas the payment-type and
                        // online-order rows use "-1".
                        cmd.Parameters["@Ext2"].Value = "0";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        // First of three executions of the same command. After each one only the
                        // values are reassigned, which gives DisplayOrder 2, 3 and 4 to Order
                        // Cancel, Adjustment and Customer Complaint.
                        cmd.ExecuteNonQuery();

                        // StoreID, GroupName and the fixed fields are set again to unchanged
                        // values; only DisplayOrder and Name differ from the previous row.
                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 3;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "VoidReason";
                        cmd.Parameters["@Name"].Value = "Adjustment";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "0";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        cmd.ExecuteNonQuery();

                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 4;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "VoidReason";
                        cmd.Parameters["@Name"].Value = "Customer Complaint";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "0";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        cmd.ExecuteNonQuery();
                    }


                    // Selforder Refund has its own existence check, so stores that already have
                    // the other void reasons still receive it.
                    cmd1 = new SqlCommand("Select * from Dictionary where GroupName = 'VoidReason' And Name = 'Selforder Refund'", conn1);
                    cmd1.CommandType = CommandType.Text;
                    SqlDataAdapter da111 = new SqlDataAdapter(cmd1);
                    DataSet ds111 = new DataSet();
                    da111.Fill(ds111);
                    da111.Dispose();
                    if (ds111.Tables[0].Rows.Count == 0)
                    {
                        SqlCommand cmd = conn1.CreateCommand();
                        cmd.CommandText = "insert into Dictionary" +
                            " ( StoreID, DisplayOrder, GroupName, Kind, Code, " +
                            " Name, Name2, Name3, Ext1, Ext2," +
                            " IntExt1, IntExt2, IntExt3,IntExt4,IntExt5,IntExt6, Active " +
                            " )  values " +
                            " ( @StoreID, @DisplayOrder, @GroupName, @Kind, @Code, " +
                            " @Name, @Name2, @Name3, @Ext1, @Ext2, " +
                            " @IntExt1, @IntExt2, @IntExt3, @IntExt4, @IntExt5, @IntExt6, @Active ) ";

                        cmd.Parameters.Add("@StoreID", SqlDbType.Int);
                        cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                        cmd.Parameters.Add("@GroupName", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Kind", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Code", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Name", SqlDbType.VarChar, 100);
                        cmd.Parameters.Add("@Name2", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Name3", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Ext1", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@Ext2", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@IntExt1", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt2", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt3", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt4", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt5", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt6", SqlDbType.Int);
                        cmd.Parameters.Add("@Active", SqlDbType.Bit);

                        // DisplayOrder 5 is a fixed value placed after the three void reasons
                        // above; it is not computed from the rows already in the table.
                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 5;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "VoidReason";
                        cmd.Parameters["@Name"].Value = "Selforder Refund";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "0";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        cmd.ExecuteNonQuery();
                    }

                    // One name again gates a group: the four online-order rows below are inserted
                    // together only when the first of them is missing, taking DisplayOrder 1 to 4
                    // in the order executed.
                    cmd1 = new SqlCommand("Select * from Dictionary where GroupName = 'OnlineOrders' And Name = 'UberEats'", conn1);
                    cmd1.CommandType = CommandType.Text;
                    SqlDataAdapter da = new SqlDataAdapter(cmd1);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    da.Dispose();
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        SqlCommand cmd = conn1.CreateCommand();
                        cmd.CommandText = "insert into Dictionary" +
                            " ( StoreID, DisplayOrder, GroupName, Kind, Code, " +
                            " Name, Name2, Name3, Ext1, Ext2," +
                            " IntExt1, IntExt2, IntExt3,IntExt4,IntExt5,IntExt6, Active " +
                            " )  values " +
                            " ( @StoreID, @DisplayOrder, @GroupName, @Kind, @Code, " +
                            " @Name, @Name2, @Name3, @Ext1, @Ext2, " +
                            " @IntExt1, @IntExt2, @IntExt3, @IntExt4, @IntExt5, @IntExt6, @Active ) ";

                        cmd.Parameters.Add("@StoreID", SqlDbType.Int);
                        cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                        cmd.Parameters.Add("@GroupName", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Kind", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Code", SqlDbType.VarChar, 50);
                        cmd.Parameters.Add("@Name", SqlDbType.VarChar, 100);
                        cmd.Parameters.Add("@Name2", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Name3", SqlDbType.NVarChar, 100);
                        cmd.Parameters.Add("@Ext1", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@Ext2", SqlDbType.VarChar, 25);
                        cmd.Parameters.Add("@IntExt1", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt2", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt3", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt4", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt5", SqlDbType.Int);
                        cmd.Parameters.Add("@IntExt6", SqlDbType.Int);
                        cmd.Parameters.Add("@Active", SqlDbType.Bit);

                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 1;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "OnlineOrders";
                        cmd.Parameters["@Name"].Value = "UberEats";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "-1";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        // Each ExecuteNonQuery is applied on its own, with no transaction around
                        // the four. A failure partway leaves the earlier rows in place, including
                        // the gate row inserted first, so later startups will not add the rest.
                        cmd.ExecuteNonQuery();

                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 2;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "OnlineOrders";
                        cmd.Parameters["@Name"].Value = "DoorDash";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "-1";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        cmd.ExecuteNonQuery();

                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 3;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "OnlineOrders";
                        cmd.Parameters["@Name"].Value = "GrubHub";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "-1";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        cmd.ExecuteNonQuery();

                        cmd.Parameters["@StoreID"].Value = Convert.ToInt32(Store.StoreID);
                        cmd.Parameters["@DisplayOrder"].Value = 4;
                        cmd.Parameters["@Kind"].Value = "";
                        cmd.Parameters["@Code"].Value = "";
                        cmd.Parameters["@GroupName"].Value = "OnlineOrders";
                        cmd.Parameters["@Name"].Value = "Online Kitchen";
                        cmd.Parameters["@Name2"].Value = "";
                        cmd.Parameters["@Name3"].Value = "";
                        cmd.Parameters["@Ext1"].Value = "-1";
                        cmd.Parameters["@Ext2"].Value = "-1";
                        cmd.Parameters["@IntExt1"].Value = -1;
                        cmd.Parameters["@IntExt2"].Value = -1;
                        cmd.Parameters["@IntExt3"].Value = -1;
                        cmd.Parameters["@IntExt4"].Value = -1;
                        cmd.Parameters["@IntExt5"].Value = -1;
                        cmd.Parameters["@IntExt6"].Value = -1;
                        cmd.Parameters["@Active"].Value = "True";

                        cmd.ExecuteNonQuery();
                    }


                    // Company setup runs only while bCompanyInfoTableExits is false; this method
                    // never sets that flag.
                    if (!bCompanyInfoTableExits)
                    {
                        // Each distinct Company value in CompanyMembers becomes a pair of
                        // CompanyInfo records. A NULL company comes through Convert.ToString as an
                        // empty string.
                        cmd1 = new SqlCommand("select distinct Company from CompanyMembers", conn1);
                        cmd1.CommandType = CommandType.Text;
                        SqlDataAdapter da2 = new SqlDataAdapter(cmd1);
                        DataSet ds2 = new DataSet();
                        da2.Fill(ds2);
                        da2.Dispose();
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            // For two distinct companies, this loop saves four CompanyInfo records
                            // and runs two updates on CompanyMembers.
                            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                            {
                                var company = Convert.ToString(ds2.Tables[0].Rows[i]["Company"]);
                                // The first record of the pair has CompanyID 0. Its generated ID
                                // is read from NewID after the save and becomes the CompanyID of
                                // the second record.
                                CompanyInfo ci0 = new CompanyInfo();
                                ci0.Name = company;
                                ci0.Code = "";
                                ci0.CompanyID = 0;
                                ci0.Active = true;

                                // A -1 result from the save counts as failure. The error text is
                                // shown and return leaves the whole method, skipping the remaining
                                // companies and every later block, while records already saved
                                // stay in place.
                                if (ci0.saveCompanyInfoToDB(0) == -1)
                                {
                                    MessageBox.Show(ci0.ErrorMessage);
                                    return;
                                }
                                ci0.ID = ci0.NewID;


                                // The second record carries the same name as the first, and its
                                // CompanyID points at the first record's ID.
                                CompanyInfo ci1 = new CompanyInfo();
                                ci1.Name = company;
                                ci1.Code = "";
                                ci1.CompanyID = ci0.ID;
                                ci1.Active = true;
                                // A -1 here also leaves the method, so the first record of the
                                // pair stays saved without its partner and the member rows are not
                                // updated.
                                if (ci1.saveCompanyInfoToDB(0) == -1)
                                {
                                    MessageBox.Show(ci1.ErrorMessage);
                                    return;
                                }
                                ci1.ID = ci1.NewID;
                                // cmd1 is reused on the still-open conn1 with new text. Clearing
                                // its parameters matters from the second company on, because
                                // otherwise the same three names would be added to the collection
                                // again.
                                cmd1.CommandText = "Update CompanyMembers Set DepartmentID = @DepartmentID, IntExt1 = @IntExt1 Where Company = @Company";
                                cmd1.Parameters.Clear();
                                // Every member row of the company gets DepartmentID set to the
                                // second record's ID and IntExt1 set to the first record's ID. For
                                // example, if the saves return 12 and 13, the rows get
                                // DepartmentID 13 and IntExt1 12.
                                cmd1.Parameters.AddWithValue("@DepartmentID", ci1.ID);
                                cmd1.Parameters.AddWithValue("@IntExt1", ci0.ID);
                                cmd1.Parameters.AddWithValue("@Company", company);
                                cmd1.ExecuteNonQuery();

                            }
                        }
                    }

                    // Runs only when bUpdateApiUrl is set and the store's cloud code is exactly
                    // "1113". Every other store keeps its existing TorrarexUploadApiUrl setting.
                    if (bUpdateApiUrl && Store.CloudStoreCode == "1113")
                    {
                        // This update uses a new connection of its own rather than conn1 and opens
                        // and closes it around the single statement. CommandTimeout 0 removes the
                        // client-side time limit.
                        cmd1 = new SqlCommand("Update zSetting Set Value = 'https://devgmcpapi.torrarex.example/gmcp/sto/salecost/savePosUse.do' Where Description ='TorrarexUploadApiUrl'", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO));
                        cmd1.CommandTimeout = 0;
                        cmd1.Connection.Open();
                        cmd1.ExecuteNonQuery();
                        cmd1.Connection.Close();
                    }

                    // The local clock is the only gate here. Before the fixed cutoff this update
                    // rewrites the online ready message on every startup; after it, the update
                    // never runs.
                    if (DateTime.Now < new DateTime(2024, 06, 08))
                    {
                        // The message text contains a CRLF pair, so the stored value spans two
                        // lines.
                        cmd1 = new SqlCommand("Update zSetting Set Value = 'Hi, Thank you for visiting DalmeRia.\r\nYour Order # is ready.' Where Description ='Ready Notification Message Online'", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO));
                        cmd1.CommandTimeout = 0;
                        cmd1.Connection.Open();
                        cmd1.ExecuteNonQuery();
                        cmd1.Connection.Close();
                    }

                    {
                        // LIKE with wildcards on both sides matches any DiscountName that contains
                        // the marker text, so a discount whose name contains it among other text
                        // also counts as present.
                        cmd1 = new SqlCommand(@"Select * from ItemDiscount where DiscountName like '%(1)Free DalmeRia%' ", conn1);
                        cmd1.CommandType = CommandType.Text;
                        SqlDataAdapter daDiscount = new SqlDataAdapter(cmd1);
                        DataSet dsDiscount = new DataSet();
                        daDiscount.Fill(dsDiscount);
                        daDiscount.Dispose();
                        // Both conditions are needed. The '(1)Free DalmeRia' item discount must be
                        // absent, and PasswordProtectMenu must be the string "1". The presence
                        // check for that one name is what stops all three inserts from repeating
                        // on later startups.
                        if (dsDiscount.Tables[0].Rows.Count == 0 && Store.PasswordProtectMenu =="1")
                        {
                            int kintCntItemDiscount = 0;
                            int kintCntDiscount = 0;
                            // The maxima come from the in-memory Global.pos lists, not from a
                            // query on the tables. An empty list leaves the value at 0, so after
                            // the increment below the first new row gets ButtonIndex 1.
                            if (Global.pos.itemDiscountList.Count > 0)
                            {
                                // The count check is needed because Max throws on an empty
                                // sequence.
                                kintCntItemDiscount = Global.pos.itemDiscountList.Max(x => x.ButtonIndex);
                            }
                            if (Global.pos.discountList.Count > 0)
                            {
                                kintCntDiscount = Global.pos.discountList.Max(x => x.ButtonIndex);
                            }

                            // Pre-increment to the first free index. The post-increments inside
                            // the SQL then give each following row the next index. For example, if
                            // the item-discount maximum is 7, Free DalmeRia gets 8 and Free
                            // Lemonade gets 9. The discount-table maximum is tracked separately.
                            kintCntDiscount++;
                            kintCntItemDiscount++;

                            // The expiry date is DateTime.Now plus 20 years, turned into text with
                            // the culture-independent sortable format ("s"), which the server
                            // parses the same way whatever the client culture. The three inserts
                            // go out as one batch on a separate connection.
                            cmd1 = new SqlCommand("Insert Into DiscountTable  (DiscountName, Discount, ButtonIndex, Disable, Basis, Active, ExpireDate) Values ('Employee Discount', 15, " + kintCntDiscount++ + ", 'False',0, 'True', '" + DateTime.Now.AddYears(20).ToString("s") + "'  );" +
                                                                  "Insert Into ItemDiscount  (DiscountName, Discount, ButtonIndex, Disable, Basis, Active, Ext1, Ext2, HowManyTimes) Values ('(1)Free DalmeRia', 100, " + kintCntItemDiscount++ + ", 'False',0, 'True', -1,-1,1 );" +
                                                                  "Insert Into ItemDiscount  (DiscountName, Discount, ButtonIndex, Disable, Basis, Active, Ext1, Ext2, HowManyTimes) Values ('(1)Free Lemonade', 100, " + kintCntItemDiscount++ + ", 'False',0, 'True', -1,-1,1 );", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO));
                            cmd1.CommandTimeout = 0;
                            cmd1.Connection.Open();
                            cmd1.ExecuteNonQuery();
                            cmd1.Connection.Close();
                        }

                    }


                    // string.Contains is ordinal and case-sensitive, so only this exact older
                    // wording triggers the rewrite. If NotifyBreakMessage is null, the call throws
                    // and the catch reports it, and the label-printer block after it does not run.
                    if(Store.NotifyBreakMessage.Contains("it's time for your scheduled @break."))
                    {
                        cmd1 = new SqlCommand("Update zSetting Set Value = 'Hi @Employee, Just a friendly reminder that you can now go on a @break.' Where Description ='NotifyBreakMessage'", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO));
                        cmd1.CommandTimeout = 0;
                        cmd1.Connection.Open();
                        cmd1.ExecuteNonQuery();
                        cmd1.Connection.Close();
                        // Keeps the in-memory value in step with the database, so the rest of this
                        // session uses the new wording and the check above no longer matches on
                        // the next startup.
                        Store.NotifyBreakMessage = "Hi @Employee, Just a friendly reminder that you can now go on a @break.";
                    }



                    // Both conditions are needed. The store name must contain DALMERIA in any
                    // letter case, and today must be before the end date. Until then the update
                    // runs on every startup.
                    DateTime kdtPromotionEndDate = new DateTime(2024, 11, 15);
                    if (Store.Name.ToUpper().Contains("DALMERIA")  && DateTime.Today < kdtPromotionEndDate)
                    {
                        // There is one statement per label printer. Each one sets that printer's
                        // flag to 'true' on every modifier whose group is active and has the same
                        // flag set. No flag is ever cleared, so modifiers in groups without the
                        // flag keep their current value.
                        cmd1 = new SqlCommand("Update Menu_Modifier Set LabelPrinter1 = 'true' Where ModGroupID in (select ID FROM Menu_Modifier_Group \r\n" +
                                      "WHERE(Active = 'true') AND(LabelPrinter1 = 'true') );" +
                                      "Update Menu_Modifier Set LabelPrinter2 = 'true' Where ModGroupID in (select ID FROM Menu_Modifier_Group \r\n" +
                                      "WHERE(Active = 'true') AND(LabelPrinter2 = 'true') );" +
                                      "Update Menu_Modifier Set LabelPrinter3 = 'true' Where ModGroupID in (select ID FROM Menu_Modifier_Group \r\n" +
                                      "WHERE(Active = 'true') AND(LabelPrinter3 = 'true') );", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO));
                        cmd1.CommandTimeout = 0;
                        cmd1.Connection.Open();
                        cmd1.ExecuteNonQuery();
                        cmd1.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above lands here. ex.ToString() shows the type,
                // message and stack trace, the remaining steps are skipped, and writes already
                // executed are not rolled back.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
