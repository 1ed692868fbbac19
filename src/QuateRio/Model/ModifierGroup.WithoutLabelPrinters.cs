/*
 * Holds one modifier group's settings and moves them to and from the database through stored
 * procedures called with Dapper. GetModifierGroupInfo fills a caller's list with the groups the
 * view-or-search procedure returns, saveModifierGroupToDB adds or edits one group from this
 * instance's fields, and deleteModifierGroupFromDB removes one by ID. Each of these three methods
 * creates its own Database object and closes it in a finally block, so calls share no connection
 * state. ShallowCopy and Clone both return memberwise copies.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.Model
{
    [Serializable]
    public class ModifierGroup:ICloneable
    {
        /// <summary>
        /// Set only by saveModifierGroupToDB when the save throws, holding the exception text; a
        /// later successful save does not clear it.
        /// </summary>
        public string ErrorMessage { get; set; } 
        int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        int menuID;
        public int MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }
        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        string buttonColor;
        public string ButtonColor
        {
            get { return buttonColor; }
            set { buttonColor = value; }
        }
        int dispOrder;
        public int DispOrder
        {
            get { return dispOrder; }
            set { dispOrder = value; }
        }
        int defaultQty;
        public int DefaultQty
        {
            get { return defaultQty; }
            set { defaultQty = value; }
        }
        int maximumQty;
        public int MaximumQty
        {
            get { return maximumQty; }
            set { maximumQty = value; }
        }
        int freeQty;
        public int FreeQty
        {
            get { return freeQty; }
            set { freeQty = value; }
        }
        bool active;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        int status;
        /// <summary>
        /// GetModifierGroupInfo resets this to 0 on every loaded group.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        int menuIdUpdateStatus;
        public int MenuIdUpdateStatus
        {
            get { return menuIdUpdateStatus; }
            set { menuIdUpdateStatus = value; }
        }
        DateTime createDate;
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        int createEmp;
        public int CreateEmp
        {
            get { return createEmp; }
            set { createEmp = value; }
        }
        /// <summary>
        /// Reset to 0 at the start of each save and filled only when the save is an insert, so
        /// after an edit it stays 0.
        /// </summary>
        int newID = 0;
        public int NewID
        {
            get { return newID; }
            set { newID = value; }
        }
        /// <summary>
        /// Every field is a value type or a string, so the copy shares nothing that can be changed
        /// through the original.
        /// </summary>
        public ModifierGroup ShallowCopy()
        {
            return (ModifierGroup)this.MemberwiseClone();
        }

        /// <summary>
        /// Returns true only when the connection opened and the query ran; returns false both when
        /// DbConnect fails and when anything throws.
        /// </summary>
        public bool GetModifierGroupInfo(List<ModifierGroup> parModifierGroupList)
        {
            bool suc = false;
            // Cleared before connecting, so the caller's list ends up empty when the load fails.
            parModifierGroupList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters para = new DynamicParameters();
                    // The search text is passed empty, and the list receives whatever rows the
                    // procedure returns for it.
                    para.Add("@SearchText", "");
                    List<ModifierGroup> tmpList = db.conn.Query<ModifierGroup>("ModifierGroupViewOrSearch", para, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                    foreach (ModifierGroup tmpModifierGroup in tmpList)
                    {
                        tmpModifierGroup.Status = 0;
                        parModifierGroupList.Add(tmpModifierGroup);
                    }
                    suc = true;
                }
            }
            catch (Exception e)
            {
                // Errors here go to a message box, not to ErrorMessage as in
                // saveModifierGroupToDB.
                MessageBox.Show(e.ToString());
                suc = false;
            }
            finally { db.DbClose(); }
            return suc;
        }

        /// <summary>
        /// Uses parID rather than the id field to choose insert or edit. Returns the new ID after
        /// an insert, 0 after an edit, and -1 on a failed connection or exception. For example,
        /// parID 0 with the procedure outputting 57 returns 57, while parID 12 returns 0.
        /// </summary>
        public int saveModifierGroupToDB(int parID)
        {
            int returnValue = -1;
            newID = 0;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters para = new DynamicParameters();
                    para.Add("@ID", parID);
                    para.Add("@MenuID", menuID);
                    para.Add("@Name", name);
                    para.Add("@ButtonColor", buttonColor);
                    para.Add("@DispOrder", dispOrder);
                    para.Add("@DefaultQty", defaultQty);
                    para.Add("@MaximumQty", maximumQty);
                    para.Add("@FreeQty", freeQty);
                    para.Add("@CreateDate", createDate);
                    para.Add("@CreateEmp", createEmp);
                    para.Add("@Active", active);
                    // The output value is only readable after Execute has run.
                    para.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                    db.conn.Execute("ModifierGroupAddorEdit", para, null, null, System.Data.CommandType.StoredProcedure);
                    // Only inserts read @New_ID; on an edit NewID keeps the 0 set above.
                    if (parID == 0)
                    {
                        NewID = para.Get<int>("@New_ID");
                    }
                    returnValue = NewID;
                }
            }
            catch (Exception e)
            {
                returnValue = -1;
                ErrorMessage = e.ToString();
            }
            finally { db.DbClose(); }
            return returnValue;
        }

        /// <summary>
        /// Returns true whenever the procedure ran without throwing, whether or not a row matched,
        /// since the affected count is ignored. The exception is swallowed with no message.
        /// </summary>
        public bool deleteModifierGroupFromDB(int parID)
        {
            bool returnValue = false;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters para = new DynamicParameters();
                    para.Add("@ID", parID);
                    db.conn.Execute("ModifierGroupDeleteByID", para, null, null, System.Data.CommandType.StoredProcedure);
                    returnValue = true;
                }
            }
            catch (Exception)
            {
                returnValue = false;               
            }
            finally { db.DbClose(); }
            return returnValue;
        }

        /// <summary>
        /// Same copy as ShallowCopy, typed as object to satisfy ICloneable, so callers must cast.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
