/*
 * Startup routines for the splash form. StartPOS builds Global.pos, loads system, hardware and
 * store settings, and then seeds a default void reason into the shared dictionary list.
 * checkDatabase_Modify runs a fixed chain of schema and data steps against the database named by
 * Global.DB_REMOTE_CONNECT_INFO. That chain ends with checkIndexExists, which creates missing
 * indexes, and fillDefaultData, which runs one-off updates gated by form flags. Almost every
 * method catches its own exceptions and shows them in a MessageBox, so one failure is reported and
 * the caller carries on.
 */
namespace QuateRio
{
    using QuateRio.Common;
    using QuateRio.Model;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class frmSplashNew : Form
    {
        /// <summary>
        /// Returns false at the first of LoadSystem, readHardwareInfo or readStoreInfo that fails,
        /// after showing a message, so later steps never run on half-loaded state. The order
        /// matters: Global.pos must exist before its LoadSystem call, and Store must be read before
        /// the label and checkDefaultData use Store fields.
        /// </summary>
        public bool StartPOS()
        {
            try
            {
                Global.pos = new Pos();
                if (!Global.pos.LoadSystem())
                {
                    MessageBox.Show("Error - " + Global.pos.ErrorMessage);
                    return false;
                }
                if (!Hardware.readHardwareInfo())
                {
                    MessageBox.Show("Error - readHardwareInfo");
                    return false;
                }
                if (!Store.readStoreInfo())
                {
                    MessageBox.Show("Error - readStoreInfo");
                    return false;
                }
                // Appends to the label's existing text rather than replacing it, so each call adds
                // another StoreCode segment.
                this.lblMessage.Text = this.lblMessage.Text + " StoreCode:" + Convert.ToString(Store.CloudStoreCode);

                // checkDefaultData and checkVoidReason both catch their own exceptions, so a
                // failure here is shown but StartPOS still returns true.
                this.checkDefaultData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            // Reached only when every load step succeeded; a throw from any of them is shown by
            // the catch above and yields false.
            return true;
        }

        private void checkDefaultData()
        {
            try
            {
                this.checkVoidReason();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }
        /// <summary>
        /// Only acts when Store.AskVoidReason is the string "1"; any other value, including null,
        /// skips the check.
        /// </summary>
        private void checkVoidReason()
        {
            try
            {
                if (Store.AskVoidReason == Convert.ToString(1))
                {
                    // Counts only active VoidReason entries, so a group that holds only inactive
                    // entries still counts as empty and gets a new default.
                    if (Enumerable.Count<CDictionary>(
                            Enumerable.Where<CDictionary>(Global.pos.dictionaryList,
                                x => (x.GroupName == "VoidReason") && x.Active)
                        ) == 0
                    )
                    {
                        // Default entry: Name "Mistake", DisplayOrder 1, text fields empty and
                        // every IntExt field set to -1, tied to the current Store.StoreID.
                        CDictionary item = new CDictionary();
                        item.StoreID = Convert.ToInt32(Store.StoreID);
                        item.GroupName = "VoidReason";
                        item.Kind = "";
                        item.Code = "";
                        item.Name = "Mistake";
                        item.Name2 = "";
                        item.Name3 = "";
                        item.DisplayOrder = 1;
                        item.Ext1 = "";
                        item.Ext2 = "";
                        item.IntExt1 = -1;
                        item.IntExt2 = -1;
                        item.IntExt3 = -1;
                        item.IntExt4 = -1;
                        item.IntExt5 = -1;
                        item.IntExt6 = -1;
                        item.Active = true;
                        // On failure the item's ErrorMessage is shown and
                        // Global.pos.dictionaryList is not touched; on success the list is handed
                        // to GetDictionaryInfo.
                        if (!item.SaveDictionary(item))
                        {
                            MessageBox.Show(item.ErrorMessage);
                        }
                        else
                        {
                            item.GetDictionaryInfo(Global.pos.dictionaryList);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Same pattern as checkVoidReason, but without a store setting gate: when no active
        /// SlideShow entry exists it saves four entries with empty names and DisplayOrder 1 to 4.
        /// </summary>
        private void checkSlideShow()
        {
            try
            {
                if (Enumerable.Count<CDictionary>(
                        Enumerable.Where<CDictionary>(Global.pos.dictionaryList,
                            x => x.GroupName == "SlideShow" && x.Active)
                    ) == 0
                )
                {
                    CDictionary item = new CDictionary();
                    item.StoreID = Convert.ToInt32(Store.StoreID);
                    item.GroupName = "SlideShow";
                    item.Kind = "";
                    item.Code = "";
                    item.Name = "";
                    item.Name2 = "";
                    item.Name3 = "";
                    item.DisplayOrder = 1;
                    item.Ext1 = "";
                    item.Ext2 = "";
                    item.IntExt1 = -1;
                    item.IntExt2 = -1;
                    item.IntExt3 = -1;
                    item.IntExt4 = -1;
                    item.IntExt5 = -1;
                    item.IntExt6 = -1;
                    item.Active = true;
                    if (!item.SaveDictionary(item))
                    {
                        MessageBox.Show(item.ErrorMessage);
                    }

                    // The same item instance is saved again with only DisplayOrder changed, here
                    // to 2; the other fields are set again to the same values as before.
                    item.StoreID = Convert.ToInt32(Store.StoreID);
                    item.GroupName = "SlideShow";
                    item.Kind = "";
                    item.Code = "";
                    item.Name = "";
                    item.Name2 = "";
                    item.Name3 = "";
                    item.DisplayOrder = 2;
                    item.Ext1 = "";
                    item.Ext2 = "";
                    item.IntExt1 = -1;
                    item.IntExt2 = -1;
                    item.IntExt3 = -1;
                    item.IntExt4 = -1;
                    item.IntExt5 = -1;
                    item.IntExt6 = -1;
                    item.Active = true;
                    if (!item.SaveDictionary(item))
                    {
                        MessageBox.Show(item.ErrorMessage);
                    }

                    item.StoreID = Convert.ToInt32(Store.StoreID);
                    item.GroupName = "SlideShow";
                    item.Kind = "";
                    item.Code = "";
                    item.Name = "";
                    item.Name2 = "";
                    item.Name3 = "";
                    item.DisplayOrder = 3;
                    item.Ext1 = "";
                    item.Ext2 = "";
                    item.IntExt1 = -1;
                    item.IntExt2 = -1;
                    item.IntExt3 = -1;
                    item.IntExt4 = -1;
                    item.IntExt5 = -1;
                    item.IntExt6 = -1;
                    item.Active = true;
                    if (!item.SaveDictionary(item))
                    {
                        MessageBox.Show(item.ErrorMessage);
                    }

                    item.StoreID = Convert.ToInt32(Store.StoreID);
                    item.GroupName = "SlideShow";
                    item.Kind = "";
                    item.Code = "";
                    item.Name = "";
                    item.Name2 = "";
                    item.Name3 = "";
                    item.DisplayOrder = 4;
                    item.Ext1 = "";
                    item.Ext2 = "";
                    item.IntExt1 = -1;
                    item.IntExt2 = -1;
                    item.IntExt3 = -1;
                    item.IntExt4 = -1;
                    item.IntExt5 = -1;
                    item.IntExt6 = -1;
                    item.Active = true;
                    // Only this last save leads to GetDictionaryInfo; a failed save at any step
                    // shows its error, and the following saves still run.
                    if (!item.SaveDictionary(item))
                    {
                        MessageBox.Show(item.ErrorMessage);
                    }
                    else
                    {
                        item.GetDictionaryInfo(Global.pos.dictionaryList);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// The steps run in the order listed; an exception in any one stops the rest and is shown
        /// in full with ex.ToString(), stack trace included.
        /// </summary>
        private void checkDatabase_Modify()
        {
            try
            {
                // The assembly file's last write time and the fixed date below are read, but
                // neither controls which steps run.
                DateTime dateTime = new FileInfo(
                    Assembly.GetExecutingAssembly().Location
                ).LastWriteTime;
                DateTime lastWriteDate = new DateTime(2021, 8, 31);

                {
                    checkSystemTable();
                    checkTableExists();
                    alterTables();
                    alterTableDesign();
                    createSP();
                    alterSP();
                    createView();
                    checkIndexExists();
                    deleteTemporaryDataFromDatabase();
                    fillDefaultData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void fillDefaultData()
        {
            try
            {
                SqlConnection conn;
                conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                conn.Open();
                // bUpdatedRewardUsed and bAddDeliveryAppItem are form fields; each gates its own
                // update, so both, one or neither may run.
                if (this.bUpdatedRewardUsed)
                {
                    // Zeroes Fee1, Fee2, Fee3, RewardUsed and Coupon on every order whose
                    // CreateDate is later than three months before now.
                    using (
                        SqlCommand cmd = new SqlCommand(
                            "Update Orders Set Fee1 = 0, Fee2=0, Fee3=0, RewardUsed=0, Coupon = 0 Where CreateDate > @CreateDate",
                            new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)
                        )
                    )
                    {
                        // The cutoff is computed from the local clock at call time; AddMonths
                        // clamps the day, so running on a 31st against a 30-day month yields that
                        // month's 30th.
                        cmd.Parameters.AddWithValue("@CreateDate", DateTime.Now.AddMonths(-3));
                        // A CommandTimeout of 0 lets the update run with no time limit, since it
                        // may touch many rows.
                        cmd.CommandTimeout = 0;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();
                    }
                }
                if (this.bAddDeliveryAppItem)
                {
                    // Copies OnlineOrderItem into DeliveryAppItem on every Menu row, with no
                    // filter.
                    using (
                        SqlCommand cmd = new SqlCommand(
                            "Update Menu Set DeliveryAppItem = OnlineOrderItem",
                            new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)
                        )
                    )
                    {
                        cmd.CommandTimeout = 0;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Each check looks up an index in sys.indexes by name and by the object_id of its table.
        /// Because index names are unique only per table, IX_TrDate and IX_CustomerID can be
        /// created on both GiftcardTransactions and CompanyMemberTrans.
        /// </summary>
        private void checkIndexExists()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                conn.Open();

                // The lookup reuses conn, which was opened above, while each CREATE INDEX command
                // gets its own new connection that is opened and closed around the call.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(
                    new SqlCommand(
                        "select * from sys.indexes where name = 'IX_StationID' " +
                        "AND object_id = OBJECT_ID('dbo.Orders')", 
                        conn
                    )
                    {
                        CommandType = CommandType.Text
                    }
                );
                DataSet dataSet = new DataSet();

                sqlDataAdapter.Fill(dataSet);
                sqlDataAdapter.Dispose();


                // No rows means the index is missing. If the table itself is missing, OBJECT_ID
                // returns NULL, so the lookup also finds no rows and the CREATE fails into the
                // catch below.
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    using (
                        SqlCommand cmd = new SqlCommand(
                            "Create Nonclustered Index IX_StationID " +
                            " on Orders(StationID) ", 
                            new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)
                        )
                    )
                    {
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();
                    }
                }

                sqlDataAdapter = new SqlDataAdapter(
                    new SqlCommand(
                        "select * from sys.indexes where name = 'IX_GiftcardID' " +
                        "AND object_id = OBJECT_ID('dbo.GiftcardTransactions')", 
                        conn
                    )
                    {
                        CommandType = CommandType.Text
                    }                 
                );
                dataSet = new DataSet();

                sqlDataAdapter.Fill(dataSet);
                sqlDataAdapter.Dispose();
                // Only IX_GiftcardID is looked up; when it is missing, all three
                // GiftcardTransactions indexes are created in one batch.
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    using (
                        SqlCommand cmd = new SqlCommand(
                            "Create Nonclustered Index IX_GiftcardID " +
                            " on GiftcardTransactions(GiftcardID);" +
                            "Create Nonclustered Index IX_TrDate " +
                            " on GiftcardTransactions(TrDate);" +
                            "Create Nonclustered Index IX_CustomerID " +
                            " on GiftcardTransactions(CustomerID); "
                            , new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)
                        )
                     )
                    {
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();
                    }
                }

                sqlDataAdapter = new SqlDataAdapter(
                    new SqlCommand(
                        "select * from sys.indexes where name = 'IX_TrKind' " +
                        "AND object_id = OBJECT_ID('dbo.CompanyMemberTrans')",
                        conn
                    )
                    {
                        CommandType = CommandType.Text
                    }
                );
                dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet);
                sqlDataAdapter.Dispose();
                // Likewise, only IX_TrKind decides whether all four CompanyMemberTrans indexes are
                // created together.
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    using (
                        SqlCommand cmd = new SqlCommand(
                            "Create Nonclustered Index IX_TrKind " +
                            " on CompanyMemberTrans(TrKind);" +
                            "Create Nonclustered Index IX_MemberID " +
                            " on CompanyMemberTrans(MemberID);" +
                            "Create Nonclustered Index IX_TrDate " +
                            " on CompanyMemberTrans(TrDate);" +
                            "Create Nonclustered Index IX_CustomerID " +
                            " on CompanyMemberTrans(CustomerID); "
                            , new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)
                        )
                     )
                    {
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the remaining index checks. Only the exception message is shown
                // here, with a fixed prefix.
                MessageBox.Show("checkIndexDBTables : " + ex.Message);
            }
        }
    }
}
