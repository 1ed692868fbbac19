/*
 * Describes one modifier as a flat set of fields and loads, saves and deletes such rows through
 * stored procedures run by Dapper. GetModifierInfo fills a caller's list with new Modifier objects
 * mapped onto the properties, and saveModifierToDB writes one row and reports its key through
 * NewID. Each database method creates its own Database, connects, opens, runs one procedure and
 * closes in a finally block, so no connection is shared and the methods can be called in any
 * order. Failures show up in different ways: a message box, ErrorMessage, a false result or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace QuateRio.Model
{
    [Serializable()]
    public class Modifier: ICloneable
    {
        private int id;
        private int modGroupID;
        private int rootModID;
        private int menuID;
        private string name;
        private string nameOther;
        private string nameOther2;
        private string namePrinter;
        private string nameKitchen;
        private string nameButton;
        private string buttonColor;
        private decimal price;
        private int qty;
        private int displayOrder;
        private int printerOption;
        private int defaultQty;
        private int maximumQty;
        private int freeQty;
        private bool printPrice;
        private bool promptPrice;
        private bool noTax;
        private bool promptQty;
        private bool active;
        private int status;
        private DateTime createDate;
        private int createEmp;
        private int menuIdUpdateStatus;
        /// <summary>
        /// Written directly by saveModifierToDB with the key of the row it saved.
        /// </summary>
        private int newID;

        /// <summary>
        /// Set by saveModifierToDB, updateModifierRootModIDFromDB and deleteTemporaryModifiers to
        /// the exception's Message without stack trace; GetModifierInfo and deleteModifierFromDB
        /// leave it untouched.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get => id; set => id = value; }
        public int ModGroupID { get => modGroupID; set => modGroupID = value; }
        public int RootModID { get => rootModID; set => rootModID = value; }
        public int MenuID { get => menuID; set => menuID = value; }
        public string Name { get => name; set => name = value; }
        public string NameOther { get => nameOther; set => nameOther = value; }
        public string NameOther2 { get => nameOther2; set => nameOther2 = value; }
        public string NamePrinter { get => namePrinter; set => namePrinter = value; }
        public string NameKitchen { get => nameKitchen; set => nameKitchen = value; }
        public string NameButton { get => nameButton; set => nameButton = value; }
        public string ButtonColor { get => buttonColor; set => buttonColor = value; }
        public decimal Price { get => price; set => price = value; }
        public int Qty { get => qty; set => qty = value; }
        public int DisplayOrder { get => displayOrder; set => displayOrder = value; }
        public int PrinterOption { get => printerOption; set => printerOption = value; }
        public int DefaultQty { get => defaultQty; set => defaultQty = value; }
        public int MaximumQty { get => maximumQty; set => maximumQty = value; }
        public int FreeQty { get => freeQty; set => freeQty = value; }
        public bool PrintPrice { get => printPrice; set => printPrice = value; }
        public bool PromptPrice { get => promptPrice; set => promptPrice = value; }
        public bool NoTax { get => noTax; set => noTax = value; }
        public bool PromptQty { get => promptQty; set => promptQty = value; }
        public bool Active { get => active; set => active = value; }
        /// <summary>
        /// Not sent by saveModifierToDB; GetModifierInfo sets it to 0 on every row it loads.
        /// </summary>
        public int Status { get => status; set => status = value; }
        public DateTime CreateDate { get => createDate; set => createDate = value; }
        public int CreateEmp { get => createEmp; set => createEmp = value; }
        public int MenuIdUpdateStatus { get => menuIdUpdateStatus; set => menuIdUpdateStatus = value; }
        public int NewID { get => newID; set => newID = value; }

        /// <summary>
        /// Every field is a value type or a string, so the memberwise copy shares no changeable
        /// state with the original, and edits to either object stay separate.
        /// </summary>
        public Modifier ShallowCopy()
        {
            return (Modifier)this.MemberwiseClone();
        }
        /// <summary>
        /// Empties parModifierList before the try, so after a failed connection or query the
        /// caller's list is empty. On success the list holds one new Modifier per row returned by
        /// ModifierViewOrSearch, in the order the procedure returns them.
        /// </summary>
        public bool GetModifierInfo(List<Modifier> parModifierList)
        {
            //
            bool blnResult = false;
            //
            parModifierList.Clear();
            //
            Database db = new Database();
            //
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    //
                    var parameters = new Dapper.DynamicParameters();
                    parameters.Add("@SearchText", "");
                    // Dapper matches result columns to properties by name; columns with no
                    // matching property are ignored, and properties with no column keep their
                    // defaults.
                    var data = db.conn.Query<Modifier>("ModifierViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                    //
                    foreach (Modifier item in data)
                    {
                        //
                        item.Status = 0;
                        //
                        parModifierList.Add(item);
                    }
                    //
                    blnResult = true;
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to a modal message box instead of ErrorMessage, so
                // this call waits until the user closes it.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                blnResult = false;
            }
            finally
            {
                db.DbClose();
            }
            //
            return blnResult;
        }
        public int saveModifierToDB(int parID)
        {
            //
            int intResult = 0;
            //
            Database db = new Database();
            //
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    //
                    var parameters = new Dapper.DynamicParameters();
                    //
                    parameters.Add("@ID", parID);
                    parameters.Add("@ModGroupID", ModGroupID);
                    parameters.Add("@RootModID", RootModID);
                    parameters.Add("@MenuID", MenuID);
                    parameters.Add("@Name", Name);
                    parameters.Add("@NameOther", NameOther);
                    parameters.Add("@NameOther2", NameOther2);
                    parameters.Add("@NamePrinter", NamePrinter);
                    parameters.Add("@NameKitchen", NameKitchen);
                    parameters.Add("@NameButton", NameButton);
                    parameters.Add("@ButtonColor",ButtonColor );
                    parameters.Add("@Price",Price );
                    parameters.Add("@DisplayOrder",DisplayOrder );
                    parameters.Add("@PrinterOption",PrinterOption );
                    parameters.Add("@DefaultQty",DefaultQty );
                    parameters.Add("@MaximumQty",MaximumQty );
                    parameters.Add("@FreeQty",FreeQty );
                    parameters.Add("@PrintPrice",PrintPrice );
                    parameters.Add("@PromptPrice",PromptPrice );
                    parameters.Add("@PromptQty",PromptQty );
                    parameters.Add("@NoTax",NoTax );
                    parameters.Add("@CreateDate",CreateDate );
                    parameters.Add("@CreateEmp",CreateEmp);
                    parameters.Add("@Active", Active);
                    //
                    parameters.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                    Dapper.SqlMapper.Execute(db.conn, "ModifierAddorEdit", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    // @New_ID is read only when parID is 0. For an edit, NewID is set to the
                    // edited ID, so the result is the edited ID.
                    if (parID==0)
                    {
                        newID = parameters.Get<int>("@New_ID");
                    }
                    else
                    {
                        newID = parID;
                    }
                    //
                    intResult = newID;
                }
            }
            catch (Exception ex)
            {
                intResult = -1;
                // Only the exception's Message is kept, without the stack trace.
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }
            //
            return intResult;
        }
        /// <summary>
        /// Runs ModifierDeleteByID for parID; the ID property is not used. Any exception is
        /// swallowed and shows only as false, with ErrorMessage left unchanged.
        /// </summary>
        public bool deleteModifierFromDB(int parID)
        {
            //
            bool blnResult = false;
            //
            Database db = new Database();
            //
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    //
                    var parameters = new Dapper.DynamicParameters();
                    //
                    parameters.Add("@ID", parID);
                    Dapper.SqlMapper.Execute(db.conn, "ModifierDeleteByID", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    //
                    blnResult = true;
                }
            }
            catch (Exception)
            {
                blnResult = false;
            }
            finally
            {
                db.DbClose();
            }
            //
            return blnResult;
        }
        /// <summary>
        /// Runs ModifierUpdateRootModID with no parameters, so no field of this object affects what
        /// it does; true means the call completed without an exception.
        /// </summary>
        public bool updateModifierRootModIDFromDB()
        {
            //
            bool blnResult = false;
            //
            Database db = new Database();
            //
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    Dapper.SqlMapper.Execute(db.conn, "ModifierUpdateRootModID", commandType: System.Data.CommandType.StoredProcedure);
                    //
                    blnResult = true;
                }
            }
            catch (Exception ex)
            {
                blnResult = false;
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }
            //
            return blnResult;
        }
        /// <summary>
        /// A parameterless procedure call like updateModifierRootModIDFromDB, ignoring this
        /// object's fields. It returns false with ErrorMessage set on an exception, or false alone
        /// when DbConnect returns false.
        /// </summary>
        public bool deleteTemporaryModifiers()
        {
            //
            bool blnResult = false;
            //
            Database db = new Database();
            //
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    Dapper.SqlMapper.Execute(db.conn, "ModifierDeleteTemporary", commandType: System.Data.CommandType.StoredProcedure);
                    //
                    blnResult = true;
                }
            }
            catch (Exception ex)
            {
                blnResult = false;
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }
            //
            return blnResult;
        }

        /// <summary>
        /// The same memberwise copy as ShallowCopy, returned as object to satisfy ICloneable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
