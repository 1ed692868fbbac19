using System;
using System.Collections.Generic;
using System.Linq;
using QuateRio.Common;
using Dapper;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace QuateRio.Model
{
    /// <summary>
    /// One ordered dish line of a bill. Plain fields mirror the columns and stored procedure
    /// parameters, so a Dapper query can fill an instance by name.
    /// </summary>
    [Serializable]
    public class InvoiceItem : INotifyPropertyChanged
    {
        /// <summary>
        /// A new line starts with its modifiers unchanged and not removed. Every other field keeps
        /// its type default until set.
        /// </summary>
        public InvoiceItem()
        {
            modifierModified = false;
            itemRemoved = 0;
        }

        public string DescriptionType { get; set; }
        public string PriceType { get; set; }

        public string ErrorMessage { get; set; }
        private int printed;
        public int Printed
        {
            get { return printed; }
            set { this.printed = value; }
        }

        private bool modifierModified;
        public bool ModifierModified
        {
            get { return modifierModified; }
            set { this.modifierModified = value; }
        }

        // 是否删除
        private int itemRemoved;
        public int ItemRemoved
        {
            get { return itemRemoved; }
            set { this.itemRemoved = value; }
        }


        //new 和 edit
        private int newOrEdit;  // 1:edit 
        public int NewOrEdit
        {
            get { return newOrEdit; }
            set { this.newOrEdit = value; }
        }

        private string id;
        public string ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged(ID);
                }
            }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    // The check runs only when the value differs, and it throws a plain Exception.
                    // Code that writes the name field directly skips the check and the event.
                    if (String.IsNullOrEmpty(value))
                        throw new Exception();
                    this.name = value;
                    this.OnPropertyChanged(Name);
                }
            }
        }

        List<InvoiceItemModifier> modifiers;
        public List<InvoiceItemModifier> Modifiers
        {
            get { return modifiers; }
            set
            {
                if (this.modifiers != value)
                {
                    this.modifiers = value;
                }
            }
        }

        private string description;
        public string Description
        {
            get { return description; }
            // The assigned value is ignored. The text is always rebuilt from name, modifiers and
            // memo1, so the setter must run again after any of them changes.
            set
            {
                string temp = name;
                // modifiers :recompute, update to name
                List<ModifierCountDescription> list = new List<ModifierCountDescription>();
                // With no modifiers, the text is the name plus the memo line, if there is one.
                if (modifiers == null || modifiers.Count == 0)
                {
                }
                else
                {
                    // With merging on, modifiers with the same ID add up their quantities in order
                    // of first appearance. For example, with name "Burger" and modifiers
                    // Cheese(5)×1, Bacon(7)×2, Cheese(5)×1, the text is "Burger\n  2 Cheese\n  2
                    // Bacon". With merging off, each modifier gets its own line. With any other
                    // setting, no modifier lines are written.
                    for (int i = 0; i < modifiers.Count(); i++)
                    {
                        if (QuateRio.Common.Store.AllowMergeModifier == "1")
                        {
                            if (i == 0)
                            {
                                ModifierCountDescription modifierCount = new ModifierCountDescription();
                                modifierCount.Count = Convert.ToInt32(modifiers[i].Quantity);
                                modifierCount.ID = modifiers[i].ID;
                                // A modifier with a null Name throws here, and the whole rebuild
                                // stops.
                                modifierCount.Name = modifiers[i].Name.ToString();
                                list.Add(modifierCount);
                            }
                            else
                            {
                                // Matching is by ID only. A later modifier with the same ID but
                                // another name is counted under the first name.
                                ModifierCountDescription modifierCountTemp = list.FindLast(x => x.ID == modifiers[i].ID);
                                if (modifierCountTemp == null)
                                {
                                    modifierCountTemp = new ModifierCountDescription();
                                    modifierCountTemp.Count = Convert.ToInt32(modifiers[i].Quantity);
                                    modifierCountTemp.ID = modifiers[i].ID;
                                    modifierCountTemp.Name = modifiers[i].Name.ToString();
                                    list.Add(modifierCountTemp);
                                }
                                else
                                    modifierCountTemp.Count = modifierCountTemp.Count + Convert.ToInt32(modifiers[i].Quantity);
                            }
                        }
                        else if (QuateRio.Common.Store.AllowMergeModifier == "0")
                        {
                            ModifierCountDescription modifierCount = new ModifierCountDescription();
                            modifierCount.Count = Convert.ToInt32(modifiers[i].Quantity);
                            modifierCount.ID = modifiers[i].ID;
                            modifierCount.Name = modifiers[i].Name.ToString();
                            list.Add(modifierCount);
                        }
                    }

                    foreach (var item in list)
                    {
                        temp = temp + "\n  " + item.Count + " " + item.Name;
                    }
                }
                #region memo // add remark after modifier 
                // Only a memo of two or more characters is added, after all modifier lines. A
                // one-character memo is not shown.
                if(memo1!=null && memo1.Length>1)
                {
                    temp = temp + "\n" + "  *" + memo1;
                }
                
                #endregion


                this.description = temp;
                this.OnPropertyChanged(Description);
            }
        }

        private decimal price;
        public decimal Price
        {
            get { return price; }
            set
            {
                if (price != value)
                {
                    this.price = value;
                    // The event argument carries the price as invariant two-decimal text, for
                    // example 3.5 → "3.50".
                    this.OnPropertyChanged(Price.ToString("0.00",  System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }

        private decimal subtotal;
        public decimal Subtotal
        {
            get { return subtotal; }
            set
            {
                subtotal = value;
                // The stored subtotal takes the given value. The cached text is built from price,
                // upcharge and discount, not from that value.
                subtotalS = (price + upcharge - discount).ToString("0.00",  System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private decimal upcharge;
        public decimal Upcharge
        {
            get { return upcharge; }
            set
            {
                upcharge = value;
                subtotalS = (subtotal + upcharge - discount).ToString("0.00",  System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Subtotal, Upcharge and the setter write this field, but the getter never reads it.
        /// </summary>
        private string subtotalS;
        public string SubtotalS
        {
            // The value is recomputed on every read as quantity × (price + upcharge − discount).
            // For example, 2 × (10.00 + 1.50 − 0.50) = "22.00". A discount change shows up without
            // its own notification.
            get { return ((decimal)quantity * (price + upcharge - discount)).ToString("0.00",  System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                subtotalS = value;
                this.OnPropertyChanged(SubtotalS);
            }
        }

        private string h;
        public string H
        {
            get { return h; }
            set
            {
                if (h != value)
                {
                    this.h = value;
                    this.OnPropertyChanged(H);
                }
            }
        }

        private Guid orderID;
        public Guid OrderID
        {
            get { return orderID; }
            set { orderID = value; }
        }
        private Guid detailsID;
        public Guid DetailsID
        {
            get { return detailsID; }
            set { detailsID = value; }
        }
        public string OriginalDetailsID { get; set; }
        private int menuID ;
        public int MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }
        private DateTime createDate ;
        public DateTime CreateDate
        {
            get => createDate; set => createDate = value;
        }
        private int createEmp;
        public int CreateEmp {
            get => createEmp; set => createEmp = value;
        }
        private int quantity;
        public int Quantity {
            get => quantity; set => quantity = value;
        }
        private bool isActive;
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        private Int32 storeID;
        public Int32 StoreID
        {
            get { return storeID; }
            set { storeID = value; }
        }
        private Int32 stationID;
        public Int32 StatinID
        {
            get { return stationID; }
            set { stationID = value; }
        }
        private Int32 itemID;
        public Int32 ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
        private decimal discount;
        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }
        private decimal tax;
        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        private decimal tax1;
        public decimal Tax1
        {
            get { return tax1; }
            set { tax1 = value; }
        }
        private decimal tax2;
        public decimal Tax2
        {
            get { return tax2; }
            set { tax2 = value; }
        }
        private decimal tax3;
        public decimal Tax3
        {
            get { return tax3; }
            set { tax3 = value; }
        }
        private decimal taxExempt;
        public decimal TaxExempt
        {
            get { return taxExempt; }
            set { taxExempt = value; }
        }
        private decimal total;
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        private decimal balance;
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        private bool isVoid;
        public bool IsVoid
        {
            get { return isVoid; }
            set { isVoid = value; }
        }
        private bool isSplited;
        public bool IsSplited
        {
            get { return isSplited; }
            set { isSplited = value; }
        }
        private string nameOriginal;
        public string NameOriginal
        {
            get { return nameOriginal; }
            set { nameOriginal = value; }
        }

        private decimal pay;
        public decimal Pay
        {
            get { return pay; }
            set { pay = value; }
        }
        private bool refund ;
        public bool Refund
        {
            get { return refund; }
            set { refund = value; }
        }
        private bool refundThisTime ;
        public bool RefundThisTime
        {
            get { return refundThisTime; }
            set { refundThisTime = value; }
        }
        private string memo1 ;
        public string Memo1
        {
            get { return memo1; }
            set { memo1 = value; }
        }
        private string memo2 ;
        public string Memo2
        {
            get { return memo2; }
            set { memo2 = value; }
        }
        private string memo3 ;
        public string Memo3
        {
            get { return memo3; }
            set { memo3 = value; }
        }
        private double quantity2 ;
        public double Quantity2
        {
            get { return quantity2; }
            set { quantity2 = value; }
        }
        private bool printerNo1;
        public bool PrinterNo1
        {
            get => printerNo1; set => printerNo1 = value;
        }
        private bool printerNo2 ;
        public bool PrinterNo2
        {
            get => printerNo2; set => printerNo2 = value;
        }
        private bool printerNo3;
        public bool PrinterNo3
        {
            get => printerNo3; set => printerNo3 = value;
        }
        private bool printerNo4;
        public bool PrinterNo4
        {
            get => printerNo4; set => printerNo4 = value;
        }
        private bool printerNo5;
        public bool PrinterNo5
        {
            get => printerNo5; set => printerNo5 = value;
        }
        private bool printerNo6 ;
        public bool PrinterNo6
        {
            get => printerNo6; set => printerNo6 = value;
        }
        private bool printerNo7;
        public bool PrinterNo7
        {
            get => printerNo7; set => printerNo7 = value;
        }
        private bool printerNo8 ;
        public bool PrinterNo8
        {
            get => printerNo8; set => printerNo8 = value;
        }
        private bool printerNo9 ;
        public bool PrinterNo9
        {
            get => printerNo9; set => printerNo9 = value;
        }
        private bool printerNo10 ;
        public bool PrinterNo10
        {
            get => printerNo10; set => printerNo10 = value;
        }
        private int kind ;
        public int Kind
        {
            get => kind; set => kind = value;
        }
        private string ext1 ;
        public string Ext1
        {
            get => ext1; set => ext1 = value;
        }
        private string ext2 ;
        public string Ext2
        {
            get => ext2; set => ext2 = value;
        }
        private int extInt1 ;
        public int ExtInt1
        {
            get => extInt1; set => extInt1 = value;
        }
        private int extInt2 ;
        public int ExtInt2
        {
            get => extInt2; set => extInt2 = value;
        }
        public string SplitButtonIndex { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Drops the modifiers and upcharge and writes name and description straight from
        /// NameOriginal. This skips the Name check and raises no change events. NameOriginal is set
        /// only by GetEditInvoiceItemsInfo in this file, so on other lines it may be null. Returns
        /// false on every path.
        /// </summary>
        public bool clearModifiersList()
        {
            bool result = false;
            try
            {
                this.upcharge = 0;
                this.modifiers = null;
                this.name = this.description = NameOriginal;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Marks all detail lines of this OrderID inactive through a stored procedure. Returns "0"
        /// on success and also when no connection object was made. On failure it returns the
        /// exception text.
        /// </summary>
        public string updateItemToFalse()
        {
            string result = "0";
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters dynamicParameters = new DynamicParameters();
                    dynamicParameters.Add("@OrderID", OrderID);
                    db.conn.Execute("Order_DetailsInactiveByOrderID",
                                 dynamicParameters,
                                 commandType: CommandType.StoredProcedure);
                    result = "0";
                }
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }
        

        //add to database
        public string saveInvoiceItemsToDB(int parID)
        {
            // Saves this line and then its modifiers. parID goes to @ID, and 0 makes every
            // modifier be inserted with a fresh ModifiersID. Returns "0" on success or an error
            // text. Nothing is wrapped in a transaction, so a modifier failure leaves the line
            // already saved.
            string result = "0";
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters dynamicParameters = new DynamicParameters();
                    dynamicParameters.Add("@ID", parID);
                    dynamicParameters.Add("@DetailsID", detailsID);
                    dynamicParameters.Add("@OrderID", orderID);
                    dynamicParameters.Add("@MenuID", menuID);
                    dynamicParameters.Add("@CreateDate", createDate);
                    dynamicParameters.Add("@CreateEmp", createEmp);
                    dynamicParameters.Add("@Name", name);
                    dynamicParameters.Add("@Description", description);
                    dynamicParameters.Add("@Quantity", quantity);
                    dynamicParameters.Add("@Quantity2", quantity2);
                    dynamicParameters.Add("@Price", price);
                    dynamicParameters.Add("@Subtotal", subtotal);
                    dynamicParameters.Add("@Discount", discount);
                    dynamicParameters.Add("@Upcharge", upcharge);
                    dynamicParameters.Add("@Total", total);
                    dynamicParameters.Add("@Tax", tax);
                    dynamicParameters.Add("@TaxExempt", taxExempt);
                    dynamicParameters.Add("@Pay", pay);
                    dynamicParameters.Add("@Balance", balance);
                    dynamicParameters.Add("@Tax1", tax1);
                    dynamicParameters.Add("@Tax2", tax2);
                    dynamicParameters.Add("@Tax3", tax3);
                    dynamicParameters.Add("@Isvoid", isVoid);
                    dynamicParameters.Add("@Active", isActive);
                    dynamicParameters.Add("@Printed", printed);
                    dynamicParameters.Add("@Refund", refund);
                    dynamicParameters.Add("@Memo1", Memo1);
                    dynamicParameters.Add("@Memo2", Memo2);
                    dynamicParameters.Add("@Memo3", Memo3);
                    dynamicParameters.Add("@Kind", kind);
                    dynamicParameters.Add("@Ext1", ext1);
                    dynamicParameters.Add("@Ext2", ext2);
                    dynamicParameters.Add("@ExtInt1", extInt1);
                    dynamicParameters.Add("@ExtInt2", extInt2);

                    db.conn.Execute("Order_DetailsAddOrEdit",
                                 dynamicParameters,
                                 commandType: CommandType.StoredProcedure);
                    // The existing modifiers of this detail are first marked inactive and then
                    // written again. This is why the full current list must be present before
                    // saving. A failed deactivation is only shown, and the save goes on.
                    if (modifiers != null)
                    {
                        InvoiceItemModifier invoiceItemModifier = new InvoiceItemModifier();
                        invoiceItemModifier.OrderID = orderID;
                        invoiceItemModifier.OrderDetailsID = detailsID;
                        string temp = invoiceItemModifier.updateItemModifiersToFalse();
                        if (temp != "0")
                        {
                            MessageBox.Show(temp);
                        }
                        foreach (InvoiceItemModifier mod in modifiers)
                        {
                            mod.OrderID = orderID;
                            mod.OrderDetailsID = detailsID;
                            string modResult = "";
                            // When parID is 0 and NewOrEdit is 1, both saves run, and only the
                            // second result is checked.
                            if (parID == 0 || mod.NewOrEdit == 0)
                            {
                                mod.ModifiersID = Guid.NewGuid();
                                modResult = mod.saveItemModifiersToDB(0);
                            }
                            if (mod.NewOrEdit == 1)
                            {
                                modResult = mod.saveItemModifiersToDB(1);
                            }
                            // If parID is non-zero and NewOrEdit is neither 0 nor 1, nothing is
                            // saved and modResult stays empty. Since that is not "0", an empty
                            // dialog shows and the method returns early. The finally block still
                            // closes the connection.
                            if (modResult != "0")
                            {
                                MessageBox.Show(modResult);
                                return modResult;
                            }
                        }
                    }

                    result = "0";
                }
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }
        /// <summary>
        /// Loads the detail lines of every given invoice into the caller's list, which is cleared
        /// first. The modifiers are not loaded, and NameOriginal is left unset. If a query fails,
        /// the lines added before it stay in the list.
        /// </summary>
        public bool GetCurrentInvoicesItemsInfo(List<InvoiceItem> parInvoiceItemsList, List<Invoice> parInvoiceList, string parBeginDate, string parEndDate)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            if (parInvoiceList == null)
            {
                // This only changes the local parameter. The caller's list stays empty, and the
                // result is true.
                parInvoiceItemsList = null;
                result = true;
                return result;
            }
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters dynamicParameters = new DynamicParameters();
                    foreach (Invoice inv in parInvoiceList)
                    {
                        // One parameter set is reused for each invoice. Dapper's Add replaces a
                        // parameter with the same name, so each query sees the current OrderID.
                        dynamicParameters.Add("@OrderID", inv.OrderID);
                        dynamicParameters.Add("@DetailsID", null);
                        List<InvoiceItem> posDetailsLists = db.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch",
                            dynamicParameters,
                    commandType: CommandType.StoredProcedure).ToList();
                        foreach (InvoiceItem posDetails in posDetailsLists)
                        {
                            posDetails.refundThisTime = false;
                            parInvoiceItemsList.Add(posDetails);
                        }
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
        /// <summary>
        /// Loads one order for editing. Lines and modifiers are marked as edits (NewOrEdit 1), so a
        /// later save updates them instead of inserting. Fields are written directly, so no events
        /// or Name checks run.
        /// </summary>
        public bool GetEditInvoiceItemsInfo(List<InvoiceItem> parInvoiceItemsList, string parOrderID)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters dynamicParameters = new DynamicParameters();
                    dynamicParameters.Add("@OrderID", parOrderID);
                    dynamicParameters.Add("@DetailsID", null);
                    List<InvoiceItem> posDetailsLists = db.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch",
                        dynamicParameters,
                commandType: CommandType.StoredProcedure).ToList();
                    foreach (InvoiceItem item in posDetailsLists)
                    {
                        // The loaded name is kept before the description is rebuilt, so
                        // clearModifiersList can restore it.
                        item.nameOriginal = item.name;
                        item.refundThisTime = false;
                        DynamicParameters dynamicParameterModifiers = new DynamicParameters();
                        dynamicParameterModifiers.Add("@ModifiersID", null);
                        dynamicParameterModifiers.Add("@OrderDetailsID", item.DetailsID);
                        // Dapper buffers each Query result with ToList, so the connection is free
                        // for this nested query inside the loop.
                        List<InvoiceItemModifier> posDetailsModifiers = db.conn.Query<InvoiceItemModifier>("Order_Details_ModifiersViewOrSearch",
                            dynamicParameterModifiers,
                             commandType: CommandType.StoredProcedure).ToList();
                        if (posDetailsModifiers.Count > 0)
                        {
                            item.modifiers = new List<InvoiceItemModifier>();
                            foreach (var p in posDetailsModifiers)
                            {
                                // The name and ID are taken from the stored description and menu
                                // modifier ID. This lets Description merge equal menu modifiers
                                // again.
                                p.Name = p.Description;
                                p.ID = p.MenuModifierID;
                                p.NewOrEdit = 1; // always change to edit
                                item.modifiers.Add(p);
                            }
                            // Assigning to itself reruns the setter. The stored description is
                            // replaced by text rebuilt from the name, modifiers and memo1. Lines
                            // without modifiers keep the stored text.
                            item.Description = item.Description;
                        }
                        item.newOrEdit = 1;
                        parInvoiceItemsList.Add(item);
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
        /// <summary>
        /// Runs the given SQL text through SqlServerDB. Returns true only when DbCommand reports
        /// success. On failure the text goes to ErrorMessage. If DbConnect returns false, the
        /// result is false and ErrorMessage is left as it was.
        /// </summary>
        public bool updateInvoiceItemToDBwithQuery(string parQuery)
        {
            bool result = false;
            SqlServerDB sqlServerDB = new SqlServerDB();
            try
            {
                if (sqlServerDB.DbConnect())
                {
                    sqlServerDB.DbOpen();
                    if (sqlServerDB.DbCommand(parQuery))
                        result = true;
                    else
                    {
                        this.ErrorMessage = sqlServerDB.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                sqlServerDB.DbClose();
            }
            return result;
        }

    }
    /// <summary>
    /// A working entry for building Description. There is one per modifier, or one per modifier ID
    /// when merging is on.
    /// </summary>
    public class ModifierCountDescription
    {
        public int ID { get; set; }
        public int Count { get; set; }
        public string Name { get; set; }
    }
}
