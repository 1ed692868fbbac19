/*
 * Holds one modifier group row and moves it between memory and the database through stored
 * procedures called with Dapper. GetModifierGroupInfo fills a caller's list from
 * ModifierGroupViewOrSearch. saveModifierGroupToDB sends every field to ModifierGroupAddorEdit,
 * and deleteModifierGroupFromDB removes a row by ID. Each of these three methods builds its own
 * Database object, connects and opens it, runs one call and closes it in a finally block, so no
 * connection is shared between calls or needs setting up beforehand. Failures come back as return
 * values; the save also fills ErrorMessage and the load shows a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace QuateRio.Model
{
    /// <summary>
    /// Every field is an int, bool, DateTime or string, so the memberwise copies made by
    /// ShallowCopy and Clone behave as independent objects in practice.
    /// </summary>
    [Serializable]
    public class ModifierGroup : ICloneable
    {
        /// <summary>
        /// Set only by saveModifierGroupToDB when its database call throws, and it holds the full
        /// exception text from ToString.
        /// </summary>
        public string ErrorMessage { get; set; }

        private int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private int menuID;
        public int MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string buttonColor;
        public string ButtonColor
        {
            get { return buttonColor; }
            set { buttonColor = value; }
        }

        private int dispOrder;
        public int DispOrder
        {
            get { return dispOrder; }
            set { dispOrder = value; }
        }

        private int defaultQty;
        public int DefaultQty
        {
            get { return defaultQty; }
            set { defaultQty = value; }
        }

        private int maximumQty;
        public int MaximumQty
        {
            get { return maximumQty; }
            set { maximumQty = value; }
        }

        private int freeQty;
        public int FreeQty
        {
            get { return freeQty; }
            set { freeQty = value; }
        }

        private bool active;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        private int status;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        private int menuIdUpdateStatus;
        public int MenuIdUpdateStatus
        {
            get { return menuIdUpdateStatus; }
            set { menuIdUpdateStatus = value; }
        }

        private DateTime createDate;
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        private int createEmp;
        public int CreateEmp
        {
            get { return createEmp; }
            set { createEmp = value; }
        }

        private int hideOption;
        public int HideOption
        {
            get { return hideOption; }
            set { hideOption = value; }
        }

        /// <summary>
        /// saveModifierGroupToDB resets this to 0 on each call and only gives it the database's new
        /// key when a row is inserted.
        /// </summary>
        private int newID;
        public int NewID
        {
            get { return newID; }
            set { newID = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private int intExt;
        public int IntExt
        {
            get { return intExt; }
            set { intExt = value; }
        }

        private string strExt;
        public string StrExt
        {
            get { return strExt; }
            set { strExt = value; }
        }

        private bool labelPrinter1;
        public bool LabelPrinter1
        {
            get { return labelPrinter1; }
            set { labelPrinter1 = value; }
        }

        private bool labelPrinter2;
        public bool LabelPrinter2
        {
            get { return labelPrinter2; }
            set { labelPrinter2 = value; }
        }

        private bool labelPrinter3;
        public bool LabelPrinter3
        {
            get { return labelPrinter3; }
            set { labelPrinter3 = value; }
        }


        /// <summary>
        /// Only these fields get explicit starting values. IntExt starts at -1, the other numbers
        /// stay 0, Name and ButtonColor stay null and CreateDate stays DateTime.MinValue.
        /// </summary>
        public ModifierGroup()
        {
            hideOption = 0;
            description = "";
            strExt = "";
            intExt = -1;
            labelPrinter1 = false;
            labelPrinter2 = false;
            labelPrinter3 = false;
        }

        /// <summary>
        /// Gives the same copy as Clone but already typed as ModifierGroup, so callers need no
        /// cast.
        /// </summary>
        public ModifierGroup ShallowCopy()
        {
            return (ModifierGroup)this.MemberwiseClone();
        }

        /// <summary>
        /// Empties the given list first, then refills it with every row the procedure returns for
        /// an empty search text. It returns true only when DbConnect succeeded and the query ran.
        /// Rows are fully read before any are added, so on an exception or a failed connect the
        /// list is left empty.
        /// </summary>
        public bool GetModifierGroupInfo(List<ModifierGroup> parModifierGroupList)
        {
            bool result = false;
            parModifierGroupList.Clear();

            Database theDB = new Database();
            try
            {
                if (theDB.DbConnect())
                {
                    theDB.DbOpen();

                    var param = new DynamicParameters();
                    param.Add("@SearchText", "");

                    var temp = theDB.conn.Query<ModifierGroup>("ModifierGroupViewOrSearch", param, null, true, null, CommandType.StoredProcedure).ToList();

                    foreach (ModifierGroup t in temp)
                    {
                        // Overwrites whatever status the query mapped, so every loaded group
                        // starts at 0.
                        t.Status = 0;
                        parModifierGroupList.Add(t);
                    }

                    result = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                result = false;
            }
            finally
            {
                // DbClose runs even when DbConnect returned false or the query threw.
                theDB.DbClose();
            }
            return result;
        }


        public int saveModifierGroupToDB(int parID)
        {
            int result = -1;
            newID = 0;

            Database theDB = new Database();
            try
            {
                if (theDB.DbConnect())
                {
                    theDB.DbOpen();

                    var param = new DynamicParameters();
                    param.Add("@ID", parID);
                    param.Add("@MenuID", menuID);
                    param.Add("@Name", name);
                    param.Add("@ButtonColor", buttonColor);
                    param.Add("@DispOrder", dispOrder);
                    param.Add("@DefaultQty", defaultQty);
                    param.Add("@MaximumQty", maximumQty);
                    param.Add("@FreeQty", freeQty);
                    param.Add("@CreateDate", createDate);
                    param.Add("@CreateEmp", createEmp);
                    param.Add("@HideOption", hideOption);
                    param.Add("@Description", description);
                    param.Add("@StrExt", strExt);
                    param.Add("@IntExt", intExt);
                    param.Add("@Active", active);
                    param.Add("@LabelPrinter1", labelPrinter1);
                    param.Add("@LabelPrinter2", labelPrinter2);
                    param.Add("@LabelPrinter3", labelPrinter3);
                    // Output parameter that the procedure fills; its value can be read only after
                    // Execute returns.
                    param.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    theDB.conn.Execute("ModifierGroupAddorEdit", param, null, null, CommandType.StoredProcedure);

                    if (parID == 0) { NewID = param.Get<int>("@New_ID"); }
                    result = NewID;
                }
            }
            catch (Exception e)
            {
                result = -1;
                ErrorMessage = e.ToString();
            }
            finally
            {
                theDB.DbClose();
            }
            return result;
        }


        /// <summary>
        /// Returns true once the delete procedure ran without throwing, because the affected row
        /// count is not checked. Exceptions are swallowed and do not touch ErrorMessage.
        /// </summary>
        public bool deleteModifierGroupFromDB(int parID)
        {
            bool result = false;

            Database theDB = new Database();
            try
            {
                if (theDB.DbConnect())
                {
                    theDB.DbOpen();

                    var param = new DynamicParameters();
                    param.Add("@ID", parID);

                    theDB.conn.Execute("ModifierGroupDeleteByID", param, null, null, CommandType.StoredProcedure);

                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                theDB.DbClose();
            }
            return result;
        }

        /// <summary>
        /// ICloneable implementation that copies every field, including ErrorMessage and NewID.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
