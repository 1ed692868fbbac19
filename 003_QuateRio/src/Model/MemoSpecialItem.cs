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
    }
}
