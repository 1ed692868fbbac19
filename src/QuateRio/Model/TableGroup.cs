/*
 * Reads, saves and deletes table groups through stored procedures, with Dapper mapping result
 * columns onto the properties. Each method makes its own Database, connects, opens, runs one
 * procedure and closes it in finally, so calls share no connection. Failures return false or -1,
 * and only the load also shows the exception to the user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System.Windows.Forms;

namespace QuateRio.Model
{
    public class TableGroup
    {
        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string groupName;

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        private int dispOrder;

        public int DispOrder
        {
            get { return dispOrder; }
            set { dispOrder = value; }
        }

        private bool deleted;

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        /// <summary>
        /// Filled from the procedure's output only when saveTableGroupToDB gets ID 0, and returned
        /// by every successful save.
        /// </summary>
        private int newID;

        public int NewID
        {
            get { return newID; }
            set { newID = value; }
        }

        /// <summary>
        /// GetTableGroupInfo resets this to 0 on each row it loads.
        /// </summary>
        private int tableGroupStatus;

        public int TableGroupStatus
        {
            get { return tableGroupStatus; }
            set { tableGroupStatus = value; }
        }

        /// <summary>
        /// Clears the caller's list, then copies in every row from TableGroupViewOrSearch, run with
        /// an empty search text. The query is read in full before any row is added, so a failed
        /// connect or an exception leaves the list empty.
        /// </summary>
        public bool GetTableGroupInfo(List<TableGroup> parTableGroupList)
        {
            bool result = false;

            parTableGroupList.Clear();
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var sQueryProc = db.conn.Query<TableGroup>("TableGroupViewOrSearch",
                        new
                        {

                            SearchText = "",

                        },
                        commandType: CommandType.StoredProcedure).ToList();

                    foreach (TableGroup r in sQueryProc)
                    {
                        r.TableGroupStatus = 0;
                        parTableGroupList.Add(r);
                    }

                    result = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }

        public int saveTableGroupToDB(int parID)
        {
            int result = -1;

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();

                    p.Add("@ID", parID);
                    p.Add("@GroupName", groupName);
                    p.Add("@DispOrder", dispOrder);
                    p.Add("@Deleted", deleted);
                    // The output value can only be read through p.Get after Execute returns.
                    p.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    db.conn.Execute("TableGroupAddorEdit", p, commandType: CommandType.StoredProcedure);

                    if (parID == 0)
                        newID = p.Get<int>("@New_ID");

                    result = newID;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }

        public bool updateTableGroupToDB(string parTableName, string parSetStatement, string parWhereStatement, string parByColumn)
        {
            bool result = false;

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();

                    p.Add("@table", parTableName);
                    p.Add("@setStatement", parSetStatement);
                    p.Add("@whereStatement", parWhereStatement);
                    p.Add("@byColumn", parByColumn);
                    db.conn.Execute("TableGroupAddorEdit", p, commandType: CommandType.StoredProcedure);

                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }

        /// <summary>
        /// Runs TableGroupDeleteByID for parID. A true result means the call did not throw, not
        /// that a row with that ID existed.
        /// </summary>
        public bool deleteTableGroupFromDB(int parID)
        {
            bool result = false;

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();

                    p.Add("@ID", parID);
                    db.conn.Execute("TableGroupDeleteByID", p, commandType: CommandType.StoredProcedure);

                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }
    }
}
