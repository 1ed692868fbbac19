using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace QuateRio.Model
{
    /// <summary>
    /// One row of Memo_Special: a group (GroupOrSubOrMember 0), a prefix (1) or an item (2) of the
    /// special memos that can be added to an order line.
    /// </summary>
    [Serializable]
    public class MemoSpecialItem
    {
        public int ID { get; set; }
        public int GroupOrSubOrMember { get; set; }
        public int RootID { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public decimal Price { get; set; }
        public decimal Price2 { get; set; }
        public int DispOrder { get; set; }
        public string StrExt1 { get; set; }
        public string StrExt2 { get; set; }
        public int IntExt1 { get; set; }
        public int IntExt2 { get; set; }
        public decimal DecExt1 { get; set; }
        public bool Active { get; set; }

        public bool GetMemoSpecialInfo(List<MemoSpecialItem> memoSpecialList)
        {
            bool result = false;
            memoSpecialList.Clear();

            Database myDatabase = new Database();
            try
            {
                if (myDatabase.DbConnect())
                {
                    myDatabase.DbOpen();
                    memoSpecialList.AddRange(myDatabase.conn.Query<MemoSpecialItem>("MemoSpecialViewOrSearch", new DynamicParameters(), commandType: CommandType.StoredProcedure).ToList());
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                myDatabase.DbClose();
            }
            return result;
        }

        /// <summary>
        /// Saves this row through MemoSpecialAddOrEdit: an ID of 0 inserts it, any other ID
        /// updates that row.
        /// </summary>
        public bool saveMemoSpecialToDB(int parID)
        {
            bool result = false;
            Database myDatabase = new Database();
            try
            {
                if (myDatabase.DbConnect())
                {
                    myDatabase.DbOpen();
                    var p = new DynamicParameters();
                    p.Add("@ID", parID);
                    p.Add("@GroupOrSubOrMember", GroupOrSubOrMember);
                    p.Add("@RootID", RootID);
                    p.Add("@Name", Name);
                    p.Add("@Name2", Name2);
                    p.Add("@Price", Price);
                    p.Add("@Price2", Price2);
                    p.Add("@DispOrder", DispOrder);
                    p.Add("@StrExt1", StrExt1);
                    p.Add("@StrExt2", StrExt2);
                    p.Add("@IntExt1", IntExt1);
                    p.Add("@IntExt2", IntExt2);
                    p.Add("@DecExt1", DecExt1);
                    p.Add("@Active", Active);
                    myDatabase.conn.Execute("MemoSpecialAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                myDatabase.DbClose();
            }
            return result;
        }
    }
}
