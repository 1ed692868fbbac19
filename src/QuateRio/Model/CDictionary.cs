/*
 * Models one dictionary entry and moves entries between the program and its databases. Entries are
 * loaded through a parameterless stored procedure, which Dapper maps onto the public properties by
 * column name. A single entry is inserted with a SQL string built from its fields. A list of
 * entries is pushed to a cloud MySQL table as custom pay types. Each method reports success as a
 * bool and leaves the exception text in ErrorMessage. A connection that fails to open returns
 * false with no message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper;
using System.Data.SqlClient;
using QuateRio.Common;

namespace QuateRio.Model
{
    public class CDictionary
    {
        private int iD;/*ID*/
        private int storeID = 0;
        private string groupName;/*GroupName*/
        private string kind;/*Kind*/
        private string code;/*Code*/
        private string name;/*Name*/
        private string name2;
        private string name3;
        private int displayOrder = 0;
        private string ext1;
        private string ext2;

        private int extInt1 = 0;
        private int extInt2 = 0;
        /// <summary>
        /// IntExt3 through IntExt6 start at -1, while IntExt1 and IntExt2 start at 0;
        /// SaveDictionary writes these defaults when a caller never sets them.
        /// </summary>
        private int extInt3 = -1;
        private int extInt4 = -1;
        private int extInt5 = -1;
        private int extInt6 = -1;

        private bool active;
        private decimal price;
        private decimal tax = 0;
        private decimal total = 0;

        /// <summary>
        /// Only failure paths write this, and no method clears it, so a message from an earlier
        /// failure can still be present after a later call succeeds; check the returned bool first.
        /// </summary>
        public string ErrorMessage { get; set; }

        public int ID { get => iD; set => iD = value; }
        public int StoreID { get => storeID; set => storeID = value; }
        public string GroupName { get => groupName; set => groupName = value; }
        public string Kind { get => kind; set => kind = value; }
        public string Code { get => code; set => code = value; }
        public string Name { get => name; set => name = value; }
        public string Name2 { get => name2; set => name2 = value; }
        public string Name3 { get => name3; set => name3 = value; }
        public int DisplayOrder { get => displayOrder; set => displayOrder = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public string Ext2 { get => ext2; set => ext2 = value; }
        /// <summary>
        /// The property names (IntExt1, not extInt1) are the ones that match the Dictionary column
        /// names, both for Dapper mapping and in the INSERT column list.
        /// </summary>
        public int IntExt1 { get => extInt1; set => extInt1 = value; }
        public int IntExt2 { get => extInt2; set => extInt2 = value; }
        public bool Active { get => active; set => active = value; }
        public decimal Price { get => price; set => price = value; }

        public decimal Tax { get => tax; set => tax = value; }
        public decimal Total { get => total; set => total = value; }

        public int IntExt3 { get => extInt3; set => extInt3 = value; }
        public int IntExt4 { get => extInt4; set => extInt4 = value; }
        public int IntExt5 { get => extInt5; set => extInt5 = value; }
        public int IntExt6 { get => extInt6; set => extInt6 = value; }

        public bool GetDictionaryInfo(List<CDictionary> dictionaryList)
        {
            bool result = false;
            // The caller's list is emptied before connecting. On any failure the caller gets an
            // empty list rather than old entries, because the query is fully materialized with
            // ToList before anything is added.
            dictionaryList.Clear();

            Database myDatabase = new Database();
            try
            {

                if (myDatabase.DbConnect())
                {
                    myDatabase.DbOpen();

                    // No parameters are added, so the stored procedure is called without
                    // arguments.
                    var parameters = new DynamicParameters();

                    // Dapper를 사용하여 저장 프로시저 호출 및 CDictionary 객체로 매핑
                    foreach (var cDictionary in myDatabase.conn.Query<CDictionary>("DictionaryViewOrSearch", parameters, commandType: CommandType.StoredProcedure).ToList())
                    {
                        dictionaryList.Add(cDictionary);
                    }
                    result = true;
                }
            }

            catch (Exception ex)
            {
                result = false;
                this.ErrorMessage = ex.Message;
            }
            finally
            {
                // DbClose runs even when DbConnect returned false and nothing was opened.
                myDatabase.DbClose();
            }
            return result;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: it's becomes
        /// it''s. A null input returns null, and concatenating null yields an empty string, so a
        /// null field is stored as '' rather than NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts the fields of parDictionary, not of this instance, but any error text is written
        /// to this instance's ErrorMessage. Returns true only after DbCommand succeeds.
        /// </summary>
        public Boolean SaveDictionary(CDictionary parDictionary)
        {
            
            try
            {
                 SqlServerDB mySqlServer = new SqlServerDB();

                String sQuery = "Insert Into Dictionary ( StoreID, GroupName, Kind, Code, Name,  Name2, Name3, DisplayOrder, Ext1, Ext2, IntExt1, IntExt2, IntExt3, IntExt4, IntExt5, IntExt6, Active ) Values ( ";
                sQuery += parDictionary.storeID + ", '" + EscapeSql(parDictionary.groupName) + "', '" + EscapeSql(parDictionary.kind) + "', '" + EscapeSql(parDictionary.code) + "', '" + EscapeSql(parDictionary.name) + "', '" + EscapeSql(parDictionary.name2) + "', '" + EscapeSql(parDictionary.name3) + "', ";
                sQuery += parDictionary.displayOrder + ", '" + EscapeSql(parDictionary.ext1) + "', '" + EscapeSql(parDictionary.ext2) + "', " + parDictionary.extInt1 + ", " + parDictionary.extInt2 + ", " + parDictionary.extInt3 + ", " +
                        parDictionary.extInt4 + ", " + parDictionary.extInt5 + ", " + parDictionary.extInt6 + ", '" + parDictionary.active.ToString() + "')";

                if (mySqlServer.DbConnect())
                {
                    mySqlServer.DbOpen();

                    // On failure the connection is closed before the early return, and the
                    // command's own message is copied here.
                    if (!mySqlServer.DbCommand(sQuery))     //mySqlServer를 사용하여 DB 조회
                    {
                        this.ErrorMessage = mySqlServer.ErrorMessage;
                        mySqlServer.DbClose();
                        return false;
                    }

                    mySqlServer.DbClose();
                }
                else
                {
                    // A failed connect returns false without setting ErrorMessage.
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                return false;
            }

            return true;
        }



        /// <summary>
        /// Upserts each entry into Custom_PayType for the current cloud store, keyed by PayType =
        /// DisplayOrder + 25. For example, DisplayOrder 3 gives PayType 28. If 28 already exists
        /// for the store, only its Name is updated. Otherwise a row is inserted with SyncStatus 1.
        /// Returns false without touching the database when the cloud store code is "-1" or empty.
        /// </summary>
        public bool addCustomPayTypeToCloudDB(List<CDictionary> parCustomPayTypeList)
        {
            bool result = false;
            if (QuateRio.Common.Store.CloudStoreCode == "-1" || QuateRio.Common.Store.CloudStoreCode == "")
            {
                return result;
            }

            MySqlDB.SetInstanceToNull();

            MySqlDB mySql = MySqlDB.Instance();

            try
            {
                mySql.DatabaseName = QuateRio.Common.Global.CloudDBName;
                // If IsConnect is false, result stays false and no ErrorMessage is set.
                if (mySql.IsConnect())
                {
                    
                    //기존 DB에 StoreCode 가 있는지 체크. 있으면 Update 없으면 Insert
                    MySql.Data.MySqlClient.MySqlCommand cmdGetL = new MySql.Data.MySqlClient.MySqlCommand("Select * from Custom_PayType where StoreCode = @StoreCode", mySql.Connection);
                    cmdGetL.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                    DataTable dtGetL = new DataTable();
                    MySql.Data.MySqlClient.MySqlDataAdapter dpGetL = new MySql.Data.MySqlClient.MySqlDataAdapter(cmdGetL);
                    dpGetL.Fill(dtGetL);

                    // The PayType values that already exist for this store are read once before
                    // the loop. They decide insert versus update for every entry.
                    List<int> payTypeList = new List<int>();
                    if (dtGetL != null && dtGetL.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtGetL.Rows.Count; i++)
                        {
                            // Convert.ToInt32 throws on a DBNull PayType, which the catch below
                            // turns into a false result.
                            payTypeList.Add(Convert.ToInt32(dtGetL.Rows[i]["PayType"]));
                        }
                    }

                    foreach (var par in parCustomPayTypeList)
                    {
                        if(!payTypeList.Contains(par.displayOrder + 25))
                        {
                            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO Custom_PayType  ( StoreCode, PayType, Name, SyncStatus )  VALUES ( @StoreCode, @PayType, @Name, @SyncStatus ) ", mySql.Connection);

                            cmd.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                            cmd.Parameters.AddWithValue("@PayType", (par.displayOrder + 25));
                            cmd.Parameters.AddWithValue("@Name", par.Name);
                            cmd.Parameters.AddWithValue("@SyncStatus", 1);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // The update sets only Name; SyncStatus keeps its existing value.
                            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("Update Custom_PayType  Set Name = @Name Where StoreCode = @StoreCode and PayType = @PayType ", mySql.Connection);

                            cmd.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                            cmd.Parameters.AddWithValue("@PayType", (par.displayOrder + 25));
                            cmd.Parameters.AddWithValue("@Name", par.Name);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // No transaction is opened, so rows written before an exception in a later
                    // iteration remain in the cloud table even though the method returns false.
                    result = true;
                }
            }

            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Close runs in every case, including when IsConnect returned false.
                mySql.Close();
            }
            return result;
        }

    }
}
