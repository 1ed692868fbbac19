/*
 * Memo is a record that loads and saves itself through Dapper stored-procedure calls. GetMemosInfo
 * fills a list the caller supplies from "MemosViewOrSearch", sending no parameters. saveMemoToDB
 * sends every field to "MemosAddorEdit" and reads back a generated ID when inserting.
 * updateMemoToDBwithQuery runs a caller-supplied SQL string through SqlServerDB instead of
 * Database. Each database method creates its own connection object and closes it in a finally
 * block.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuateRio.Model
{
    [Serializable]
    public class Memo : ICloneable
    {
        /// <summary>
        /// newID and status start at 0; the other value fields keep their default of 0.
        /// </summary>
        int newID = 0, status = 0, id, groupOrMember, rootID;
        string name, extValue1, extValue2;
        int menuID, dispOrder;
        int extValue3, extValue4;
        bool active;

        public int NewID { get => newID; set => newID = value; }
        public int Status { get => status; set => status = value; }
        public int ID { get => id; set => id = value; }
        public int GroupOrMember { get => groupOrMember; set => groupOrMember = value; }
        public int RootID { get => rootID; set => rootID = value; }
        public string Name { get => name; set => name = value; }
        public int MenuID { get => menuID; set => menuID = value; }
        public int DispOrder { get => dispOrder; set => dispOrder = value; }
        public string ExtValue1 { get => extValue1; set => extValue1 = value; }
        public string ExtValue2 { get => extValue2; set => extValue2 = value; }
        public int ExtValue3 { get => extValue3; set => extValue3 = value; }
        public int ExtValue4 { get => extValue4; set => extValue4 = value; }
        public bool Active { get => active; set => active = value; }

        /// <summary>
        /// Filled by the save and update methods when they fail; GetMemosInfo never sets it.
        /// </summary>
        public string ErrorMessage { get; set; }

        public bool GetMemosInfo(List<Memo> memoList)
        {
            bool result = false;
            // The list is emptied before connecting, so a failed connect or a query exception
            // leaves it empty and the method returns false.
            memoList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();

                    var items = db.conn.Query<Memo>("MemosViewOrSearch"
                                        , parameters
                                        , commandType: CommandType.StoredProcedure).ToList();
                    foreach (var item in items)
                    {
                        // Each materialized row has its status field reset to 0 before it is
                        // handed back.
                        item.status = 0;
                        memoList.Add(item);
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                result = false;
            }
            finally { db.DbClose(); }
            return result;
        }

        public int saveMemoToDB(int parID)
        {
            int result = -1;
            // Clearing newID first makes an edit return 0 rather than an ID left over from an
            // earlier insert.
            this.newID = 0;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    // @ID takes the argument, not this object's id field, so the caller chooses
                    // between insert and edit.
                    parameters.Add("@ID", parID);
                    parameters.Add("@GroupOrMember", groupOrMember);
                    parameters.Add("@RootID", rootID);
                    parameters.Add("@Name", name);
                    parameters.Add("@MenuID", menuID);
                    parameters.Add("@DispOrder", dispOrder);
                    parameters.Add("@ExtValue1", extValue1);
                    parameters.Add("@ExtValue2", extValue2);
                    parameters.Add("@ExtValue3", extValue3);
                    parameters.Add("@ExtValue4", extValue4);
                    parameters.Add("@Active", active);
                    parameters.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    db.conn.Execute("MemosAddorEdit", parameters, commandType: CommandType.StoredProcedure);
                    // Only an insert (parID 0) reads @New_ID. For example, parID 0 with a
                    // generated key of 42 returns 42, while parID 7 returns 0.
                    if (parID == 0)
                    {
                        this.NewID = parameters.Get<int>("@New_ID");
                    }
                    result = this.NewID;
                }
            }
            catch (Exception ex)
            {
                // On an exception the full ex.ToString() is kept. If DbConnect returns false, the
                // result stays -1 and no message is set.
                result = -1;
                this.ErrorMessage = ex.ToString();
            }
            finally { db.DbClose(); }
            return result;
        }

        public bool updateMemoToDBwithQuery(string parQuery)
        {
            bool result = false;
            SqlServerDB db = new SqlServerDB();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    // A false result from DbCommand copies the database object's own message. A
                    // thrown exception keeps only ex.Message.
                    if (db.DbCommand(parQuery))
                    {
                        result = true;
                    }
                    else
                    {
                        this.ErrorMessage = db.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                result = false;
            }
            finally { db.DbClose(); }

            return result;
        }

        public object Clone()
        {
            // This is a shallow copy. Strings are shared by reference, and ErrorMessage and NewID
            // are copied as well.
            return this.MemberwiseClone();
        }
    }
}
