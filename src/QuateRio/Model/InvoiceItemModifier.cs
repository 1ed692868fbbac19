/*
 * Holds one modifier line of an order detail and writes or removes such lines through stored
 * procedures run by Dapper. Name, Quantity, Price, Description and H raise PropertyChanged through
 * OnPropertyChanged, and Price also refreshes the derived strPrice text. strPrice and TotalPrice
 * are computed from the fields on each read. Each of the three database methods creates its own
 * Database, connects, opens, runs one procedure and closes in a finally block, so they share no
 * connection and need no call order. The two update methods report through a string result, and
 * the delete method reports through a bool and ErrorMessage.
 */
using System;

namespace QuateRio.Model
{
    [Serializable()]
    public class InvoiceItemModifier: System.ComponentModel.INotifyPropertyChanged
    {
        private int newOrEdit;
        private bool isActive;
        private Guid modifiersID;
        private Guid orderID;
        private Guid orderDetailsID;
        private int menuModifierID;
        private string quantity;
        private double quantity2;
        private decimal price;
        private string name;
        private string description;
        private string memo;
        private int dispOrder;
        private string h;

        /// <summary>
        /// Set only by deleteInvoiceDetailssDModifiersToDB when it throws; the other two database
        /// methods return their error text instead.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Not sent by saveItemModifiersToDB, which takes the row key from its parID argument
        /// instead.
        /// </summary>
        public int ID { get; set; }
        public int NewOrEdit { get => newOrEdit; set => newOrEdit = value; }
        public bool IsActive { get => isActive; set => isActive = value; }
        public Guid ModifiersID { get => modifiersID; set => modifiersID = value; }
        public Guid OrderID { get => orderID; set => orderID = value; }
        public Guid OrderDetailsID { get => orderDetailsID; set => orderDetailsID = value; }
        public int MenuModifierID { get => menuModifierID; set => menuModifierID = value; }
        public string Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                // The equality check stops a set to the same value from raising PropertyChanged,
                // so bound views are not refreshed needlessly.
                if (quantity != value)
                {
                    quantity = value;
                    OnPropertyChanged(nameof(Quantity));
                }
            }
        }
        public double Quantity2 { get => quantity2; set => quantity2 = value; }
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                if (price != value)
                {
                    price = value;
                    OnPropertyChanged(nameof(Price));
                    // strPrice has no setter and is derived from price, so its notification is
                    // raised here; without it a view bound to strPrice would keep showing the old
                    // amount.
                    OnPropertyChanged(nameof(strPrice));
                }
            }
        }
        public string strPrice
        {
            get
            {
                // Fixed two decimals in the invariant culture, so 3.5 reads "3.50" with a period
                // whatever the machine's locale.
                return price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                // Unlike the other notifying setters, this one raises PropertyChanged on every
                // set, even when the value is unchanged.
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        public string Memo { get => memo; set => memo = value; }
        public int DispOrder { get => dispOrder; set => dispOrder = value; }
        public DateTime CreateDate { get; set; }
        public string KitchenName { get; set; }
        public bool SpecialMemo { get; set; }
        public string Name2 { get; set; }
        public string Description2 { get; set; }
        public int ModGroupID { get; set; }
        public int PrefixID { get; set; }
        /// <summary>
        /// The add-on's quantity times its price, as two-decimal invariant text for the printed
        /// order sheet. A quantity that is not a number counts as 1.
        /// </summary>
        public string TotalPrice
        {
            get
            {
                decimal qty;
                // NumberStyles.Any with the invariant culture accepts text such as " 2 ", "1,000"
                // or "2.5", while null, empty or other text fails and counts as 1. For example,
                // quantity "2" with price 3.50 gives "7.00", and quantity "x" gives "3.50".
                if (!decimal.TryParse(quantity, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out qty)) qty = 1;
                return (qty * price).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public string H { get
            {
                return h;
            }
            set
            {
                if (h != value)
                {
                    h = value;
                    OnPropertyChanged(nameof(H));
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string property)
        {
            // With no handler attached nothing is raised, and the null check keeps the call from
            // throwing.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
        }
        /// <summary>
        /// Runs Order_Details_ModifiersInactiveByDetailID for the detail in OrderDetailsID, and no
        /// other field is read. Returns "0" after the call, or ex.ToString(), including type,
        /// message and stack trace, if any step throws.
        /// </summary>
        public string updateItemModifiersToFalse()
        {
            //
            string strResult = "0";
            //
            Database db = new Database();
            //
            try
            {
                // When DbConnect returns false nothing runs and the result stays "0".
                if (db.DbConnect())
                {
                    db.DbOpen();
                    //
                    var parameters = new Dapper.DynamicParameters();
                    //
                    parameters.Add("@OrderDetailsID", OrderDetailsID);
                    //
                    Dapper.SqlMapper.Execute(db.conn, "Order_Details_ModifiersInactiveByDetailID", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    //
                    strResult = "0";
                }
            }
            catch (Exception ex)
            {
               strResult = ex.ToString();
            }
            finally
            {
                // Runs whether the procedure completed, threw, or DbConnect returned false.
                db.DbClose();
            }
            //
            return strResult;
            //
        }
        public string saveItemModifiersToDB(int parID)
        {
            string strResult = "0";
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
                    parameters.Add("@ModifiersID", ModifiersID);
                    parameters.Add("@OrderID", OrderID);
                    parameters.Add("@OrderDetailsID", OrderDetailsID);
                    parameters.Add("@MenuModifierID", MenuModifierID);
                    parameters.Add("@Quantity", Quantity);
                    parameters.Add("@Quantity2", Quantity2);
                    parameters.Add("@Description", Description);
                    parameters.Add("@Memo", Memo);
                    parameters.Add("@Price", Price);
                    parameters.Add("@DispOrder", DispOrder);
                    parameters.Add("@IsActive", IsActive);
                    // The procedure (frmSplashNew) also takes the newer columns; the ones this class
                    // does not carry get the table's defaults.
                    parameters.Add("@SpecialMemo", SpecialMemo);
                    parameters.Add("@PrefixID", PrefixID);
                    parameters.Add("@IntExt1", 0);
                    parameters.Add("@IntExt2", 0);
                    parameters.Add("@StrExt1", "");
                    parameters.Add("@StrExt2", "");
                    // KitchenName, Name2 and Description2 become empty strings when null, so those
                    // columns receive "" rather than a database null.
                    parameters.Add("@KitchenName", KitchenName ?? "");
                    parameters.Add("@SOption1", "");
                    parameters.Add("@SOption2", "");
                    parameters.Add("@SOption3", "");
                    parameters.Add("@IOption1", -1);
                    parameters.Add("@IOption2", -1);
                    parameters.Add("@IOption3", -1);
                    parameters.Add("@BOption1", false);
                    parameters.Add("@BOption2", false);
                    parameters.Add("@BOption3", false);
                    // Sent as held, so an object whose CreateDate was never assigned passes
                    // DateTime.MinValue.
                    parameters.Add("@CreateDate", CreateDate);
                    parameters.Add("@Name2Option", 0);
                    parameters.Add("@Name2", Name2 ?? "");
                    parameters.Add("@Description2", Description2 ?? "");
                    //
                    Dapper.SqlMapper.Execute(db.conn, "Order_Details_ModifiersAddOrEdit", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    //
                    strResult = "0";
                }
            }
            catch (Exception ex)
            {
                strResult = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }
            //
            return strResult;
        }


        /// <summary>
        /// Deletes every add-on row of the order in OrderID.
        /// </summary>
        public bool deleteInvoiceDetailssDModifiersToDB()
        {
            // Starts false, so when DbConnect returns false the method returns false and leaves
            // ErrorMessage as it was.
            bool result = false;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var parameters = new Dapper.DynamicParameters();
                    parameters.Add("@OrderID", OrderID);
                    // OrderDetailsID plays no part here; the procedure is keyed on OrderID alone.
                    Dapper.SqlMapper.Execute(db.conn, "Order_Details_ModifiersDeleteByID", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // The full text with stack trace is kept here, because the caller sees only false
                // in the return value.
                ErrorMessage = ex.ToString();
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
