/*
 * InvoiceItem holds one order line: price, quantity, taxes, discounts, payment split, deposit and
 * kitchen or label flags, plus its modifier list. The Description, Description2 and KDSDescription
 * members turn the name, prepaid deposit, memos and modifiers into printable text, using store
 * settings in QuateRio.Common.Store and catalog lists in QuateRio.Common.Global.pos. Loader
 * methods fill a caller's list from stored procedures through Dapper, attach modifiers and then
 * rebuild Description. saveInvoiceItemsToDB writes the line and then its modifiers, sending the
 * stored description field as it stands, so Description should be rebuilt after any change to the
 * name or modifiers. Refund status can also be copied to a MySQL cloud database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Dapper;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using MySql.Data.MySqlClient;
using Twilio.Http;

namespace QuateRio.Model
{
    [Serializable]
    public partial class InvoiceItem : INotifyPropertyChanged
    {
        #region << Events >>
        /// <summary>
        /// Raised only by the ID, Name, Name2, Price, H, Description, Description2 and SubtotalS
        /// setters; every other property changes without notifying bound views.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers PropertyChanged is null, and the check turns the call into a no-op
        /// instead of a NullReferenceException.
        /// </summary>
        protected void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion
        /// <summary>
        /// Sets defaults for a new line: option strings empty, integer options -1, boolean options
        /// false, payment amounts and counts zero. name and modifiers are left null, so Name and
        /// Modifiers stay null until assigned or loaded.
        /// </summary>
        public InvoiceItem()
        {
            modifierModified = false;
            itemRemoved = 0;
            CookTime = "";
            SOption1 = "";
            SOption2 = "";
            SOption3 = "";
            SOption4 = "";
            SOption5 = "";
            IOption1 = -1;
            IOption2 = -1;
            IOption3 = -1;
            IOption4 = -1;
            IOption5 = -1;
            BOption1 = false;
            BOption2 = false;
            BOption3 = false;
            BOption4 = false;
            BOption5 = false;

            PrintedLabel = 0;
            PrintedLabel1 = 0;
            PrintedLabel2 = 0;
            PrintedLabel3 = 0;
            PrintedLabel1Temp = 0;
            PrintedLabel2Temp = 0;
            PrintedLabel3Temp = 0;

            K_Prepaid = false;
            DepositAmount = 0;
            DepositGiftAmount = 0;
            DepositType = 0;

            name2 = ""; // Added on Mar/Aug 2021.
            description2 = "";
            Name2Option = 0;

            PaidCash = 0;
            PaidCard = 0;
            PaidCheck = 0;
            PaidGift = 0;
            PaidOther1 = 0;
            PaidOther2 = 0;
            PaidOther3 = 0;
            PaidOther4 = 0;
            PaidOther5 = 0;

            C_Cash = 0;
            C_Card = 0;
            C_Check = 0;
            C_Gift = 0;
            c_Other1 = 0;
            C_Other2 = 0;
            C_Other3 = 0;
            C_Other4 = 0;
            C_Other5 = 0;

            kitchenDisplayDone = 0;
            kDSNewItem = 0;
            kDSOption1 = 0;
            kDSOption2 = 0;
            kDSOption3 = "";

            // Local time at construction. Loaders overwrite it from the database row, and
            // saveInvoiceItemsToDB copies it onto every modifier it saves.
            createDate = DateTime.Now;

            InactiveOptions = 0;

            extMemo1 = "";
            extMemo2 = "";
            itemDiscountName = "";
            discType = "0";
            discAmount = 0;
            discRate = 0;
            itemDiscount = 0;

            // BufferValues splits this string, so it must be non-null before that getter is read;
            // the constructor guarantees this for new items.
            buffer = QuateRio.Common.Global.DefaultBuffer;

        }//Constructor
        #region >> Getters & Setters
        // This is for the PutOrder function - WriteTransaction on Kitchen Controller Print 
        public string Food 
        { 
            // Returns the text "true" or "false", not a bool: Kind 0 gives "true" and any other
            // Kind gives "false".
            get
            {
                if (kind == 0)
                    return "true";
                return "false";
            }
        }

        public string KitchenInstruction { get; set; }
        public int OriginalRefundIndex { get; set; }
        public int OriginalQuantity { get; set; }
        public string DescriptionType { get; set; }
        public string PriceType { get; set; }
        public int InactiveOptions { get; set; }
        public string ErrorMessage { get; set; }

        public decimal BenefitAmount {  get; set; }

        int printed;
        public int Printed
        {
            get { return printed; }
            set{ printed = value; }
        }

        int printedLabel; //20230518
        public int PrintedLabel
        {
            get { return printedLabel; }
            set { printedLabel = value; }
        }

        bool modifierModified;
        public bool ModifierModified
        {
            get { return modifierModified; }
            set { modifierModified = value; }
        }

        
        int itemRemoved;
        public int ItemRemoved
        {
            get { return itemRemoved; }
            set { itemRemoved = value; }
        }

        int newOrEdit;
        public int NewOrEdit
        {
            get { return newOrEdit; }
            set { newOrEdit = value; }
        }

        bool companyItem;
        public bool CompanyItem
        {
            get { return companyItem; }
            set { companyItem = value; }
        }


        /// <summary>
        /// Set on loaded modifiers from MenuModifierID; for the line itself it is a plain string
        /// that raises PropertyChanged only when the value differs.
        /// </summary>
        string id;
        public string ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged(nameof(ID));
                }

            }
        }

        string name;
        public string Name
        {
            get { return name; }
            set
            {
                // The equality test runs first, so assigning the current value, even null, returns
                // quietly; only a different null or empty value throws, leaving name unchanged.
                // clearModifiersList writes the field directly and skips this check.
                if (name != value)
                {
                    if (string.IsNullOrEmpty(value)) throw new Exception();
                    name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        /// <summary>
        /// The list is stored by reference with no copy and no event. Description text does not
        /// follow changes to it until Description is assigned again.
        /// </summary>
        List<InvoiceItemModifier> modifiers;
        public List<InvoiceItemModifier> Modifiers
        {
            get { return modifiers; }
            set
            {
                if (modifiers != value)
                {
                    modifiers = value;
                }
            }
        }

        
        string description;
        /// <summary>
        /// The assigned value is ignored; the setter rebuilds the text from name or name2, the
        /// prepaid deposit, extMemo1, the modifiers and memo1. This is why loaders write
        /// ii.Description = ii.Description to refresh it.
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                string result = "";
                // Only Name2Option equal to 1 selects name2 as the heading; any other value uses
                // name.
                if (Name2Option == 1)
                    result = name2;
                else
                    result = name;
                //Add Prepaid Amount
                if(Common.Store.NFCCardType == 0 && ((DepositAmount+depositGiftAmount)>0))
                {
                    // Appended only when Store.NFCCardType is 0 and the two deposit amounts sum
                    // above zero. With name "Room", K_Option1 60 and deposits 20 and 5, the result
                    // is "Room *Prepaid(60M, 25.00)" with the current culture's currency symbol
                    // before the amount.
                    result = $"{result} *Prepaid({K_Option1}M, {(DepositAmount + depositGiftAmount).ToString("C")})";
                }
                // The extended memo goes on its own unindented line right under the heading,
                // before any modifier lines.
                if (extMemo1!=null && extMemo1.Length > 0)
                    result = result + "\n" + extMemo1;
                
                List<ModifierCountDescription> modifierCountDescriptionList = new List<ModifierCountDescription>();
                
                #region <Modifier Description For Printing>
                if (modifiers != null)
                {
                    if (modifiers.Count > 0)
                    {
                        for (int i = 0; i < modifiers.Count(); i++)
                        {
                            // With AllowMergeModifier "1", modifiers with the same ID are summed
                            // into one entry. For A×1, B×2, A×1 the lines become "2 A" and "2 B",
                            // in order of first appearance. With "0" each modifier keeps its own
                            // entry, and any other setting leaves the list empty so no modifier
                            // lines print.
                            if (QuateRio.Common.Store.AllowMergeModifier == "1") // Merge Modifiers.
                            {
                                if (i == 0)
                                {
                                    ModifierCountDescription modifierCountDescription = new ModifierCountDescription();
                                    modifierCountDescription.Count = Convert.ToInt32(modifiers[i].Quantity);
                                    modifierCountDescription.ID = modifiers[i].ID;
                                    modifierCountDescription.Name = modifiers[i].Name.ToString();
                                    modifierCountDescriptionList.Add(modifierCountDescription);
                                }
                                else
                                {
                                    // In merge mode the list holds at most one entry per ID, so
                                    // FindLast returns that entry or null. The first modifier is
                                    // handled separately only because the list is still empty
                                    // then.
                                    ModifierCountDescription modifierCountDescription = modifierCountDescriptionList.FindLast(x => x.ID == modifiers[i].ID);
                                    if (modifierCountDescription == null)
                                    {
                                        modifierCountDescription = new ModifierCountDescription();
                                        modifierCountDescription.Count = Convert.ToInt32(modifiers[i].Quantity);
                                        modifierCountDescription.ID = modifiers[i].ID;
                                        modifierCountDescription.Name = modifiers[i].Name.ToString();
                                        modifierCountDescriptionList.Add(modifierCountDescription);
                                    }
                                    else
                                    {
                                        modifierCountDescription.Count = modifierCountDescription.Count + Convert.ToInt32(modifiers[i].Quantity);
                                    }
                                }
                            }
                            else if (QuateRio.Common.Store.AllowMergeModifier == "0") // Do Not Merge Modifiers.
                            {
                                // Non-merge mode: one entry per modifier in list order, so
                                // repeated IDs print as repeated lines.
                                ModifierCountDescription modifierCountDescription = new ModifierCountDescription();
                                modifierCountDescription.Count = Convert.ToInt32(modifiers[i].Quantity);
                                modifierCountDescription.ID = modifiers[i].ID;
                                modifierCountDescription.Name = modifiers[i].Name.ToString();
                                modifierCountDescriptionList.Add(modifierCountDescription);
                            } 
                        }

                        foreach (ModifierCountDescription modifierCount in modifierCountDescriptionList)
                        {
                            // When IOption2 equals DoNotOption the quantity is left off and only
                            // the name prints under the item; any other IOption2 value prints
                            // "count name". Each line is indented by two spaces.
                            if (iOption2 != (int)InvoiceItemModifierOptionPrintKitchen.DoNotOption) // Print Modifier Option for Kitchen. 20230124
                                result = result + "\n  " + modifierCount.Count + " " + modifierCount.Name;
                            else
                                result = result + "\n  " + modifierCount.Name;
                        }
                    }
                }
                #endregion
                // Only a memo of two or more characters is appended, as an indented "*memo" line
                // after the modifiers.
                if (memo1 != null && memo1.Length > 1)
                    result = result + "\n  *" + memo1;
                // Both the field and the PropertyChanged event are updated even when the text has
                // not changed.
                description = result;
                OnPropertyChanged(nameof(Description));
            }
        }

        string description2;
        /// <summary>
        /// Built like Description, with these differences: name2 is used whenever it is non-empty,
        /// whatever Name2Option holds; the prepaid suffix does not depend on NFCCardType; extMemo1
        /// is left out; and modifier lines always include the count.
        /// </summary>
        public string Description2
        {
            get { return description2; }
            set
            {
                string result = "";
                if (!string.IsNullOrEmpty(name2))
                    result = name2;
                else
                    result = name;
                //Add Prepaid Amount
                if (DepositAmount + depositGiftAmount > 0)
                    result = result + " *Prepaid(" + K_Option1 + "M, " + (DepositAmount + depositGiftAmount).ToString("C") + ")";
                List<ModifierCountDescription> modifierCountDescriptionList = new List<ModifierCountDescription>();

                #region <Modifier Description For Printing>
                if (modifiers != null)
                {
                    if (modifiers.Count > 0)
                    {
                        for (int i = 0; i < modifiers.Count(); i++)
                        {
                            // The same merge rule as Description: "1" sums quantities per modifier
                            // ID, "0" keeps one line per modifier, and any other value adds no
                            // modifier lines.
                            if (QuateRio.Common.Store.AllowMergeModifier == "1") // Merge Modifiers.
                            {
                                if (i == 0)
                                {
                                    ModifierCountDescription modifierCountDescription = new ModifierCountDescription();
                                    modifierCountDescription.Count = Convert.ToInt32(modifiers[i].Quantity);
                                    modifierCountDescription.ID = modifiers[i].ID;
                                    modifierCountDescription.Name = modifiers[i].Name.ToString();
                                    modifierCountDescriptionList.Add(modifierCountDescription);
                                }
                                else
                                {
                                    ModifierCountDescription modifierCountDescription = modifierCountDescriptionList.FindLast(x => x.ID == modifiers[i].ID);
                                    if (modifierCountDescription == null)
                                    {
                                        modifierCountDescription = new ModifierCountDescription();
                                        modifierCountDescription.Count = Convert.ToInt32(modifiers[i].Quantity);
                                        modifierCountDescription.ID = modifiers[i].ID;
                                        modifierCountDescription.Name = modifiers[i].Name.ToString();
                                        modifierCountDescriptionList.Add(modifierCountDescription);
                                    }
                                    else
                                    {
                                        modifierCountDescription.Count = modifierCountDescription.Count + Convert.ToInt32(modifiers[i].Quantity);
                                    }
                                }
                            }
                            else if (QuateRio.Common.Store.AllowMergeModifier == "0") // Do Not Merge Modifiers.
                            {
                                ModifierCountDescription modifierCountDescription = new ModifierCountDescription();
                                modifierCountDescription.Count = Convert.ToInt32(modifiers[i].Quantity);
                                modifierCountDescription.ID = modifiers[i].ID;
                                modifierCountDescription.Name = modifiers[i].Name.ToString();
                                modifierCountDescriptionList.Add(modifierCountDescription);
                            }
                        }

                        foreach (ModifierCountDescription modifierCount in modifierCountDescriptionList)
                        {
                            result = result + "\n  " + modifierCount.Count + " " + modifierCount.Name;
                        }
                        #endregion
                    }
                }
                if (memo1 != null && memo1.Length > 1)
                    result = result + "\n  *" + memo1;
                // Only the setter builds this text. saveInvoiceItemsToDB reads the getter, so the
                // stored value is whatever was last built.
                description2 = result;
                OnPropertyChanged(nameof(Description2));
            }
        }

        /// <summary>
        /// RESERVED FOR KDS.
        /// </summary>
        public string KDSDescription 
        { get {                string kdsDescription = "";

                // First strips "# Discount …#" tags, with or without a leading newline, then
                // splits on "** ". For "Burger ** no salt # Discount 10%#" the tag is removed and
                // the split gives ["Burger ", "no salt "]. Only the second piece is kept as the
                // memo; any later "** " pieces are dropped.
                string[] memoArr = Regex.Split(Regex.Replace(Regex.Replace(name, @"\n # Discount (.*)#", ""), "# Discount (.*)#", ""), @"\*\* ");

                string memoStr = "";
                
                if (memoArr.Length > 1)
                {
                    // The split removed the "** " marker, so it is put back in front of the memo,
                    // which gets its own line above the item name.
                    memoStr = $"** {memoArr[1]}\n"; //Restore the '**' character (clipped by last split function).;
                }

                // Looks up the catalog item by MenuID. If none matches, Find returns null,
                // getItemNameToKitchen catches the resulting exception, shows it and yields an
                // empty name.
                ServiceItem serviceItem = QuateRio.Common.Global.pos.serviceItemList.Find(x => x.ID == menuID);
                if (QuateRio.Common.Store.OrderByGuest == "1")
                {
                    kdsDescription = memoStr + getItemNameToKitchen(serviceItem);
                }
                else
                    kdsDescription = memoStr + getItemNameToKitchen(serviceItem);


                if (modifiers != null)
                {
                    string modifierResult = "";
                    // Reading this property sorts modifiers by DispOrder and stores the sorted
                    // list back in the field, so Description, SubtotalS and saves that run
                    // afterwards see the new order.
                    modifiers = modifiers.OrderBy(z => z.DispOrder).ToList();
                    foreach (InvoiceItemModifier iim in modifiers)
                    {
                        // Special memo modifiers take their text from the modifier itself; all
                        // others resolve the catalog Modifier by MenuModifierID and use its
                        // kitchen naming.
                        if (!iim.SpecialMemo)
                        {
                            Modifier parModifier = QuateRio.Common.Global.pos.modifierList.Find(x => x.ID == iim.MenuModifierID);
                            // Each line is three spaces, the quantity, a space and the name. With
                            // Both mode, a name with a kitchen name spans two lines.
                            modifierResult = "   " + iim.Quantity + " " + getModifierNameToKitchen(parModifier);
                        }
                        else
                        {
                            modifierResult = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                        }
                        kdsDescription = kdsDescription + "\n" + modifierResult;
                    }
                }
                // Unlike Description, any non-null memo1 is added, even an empty one, and it is
                // added on the same line as the last modifier or name, after "   *".
                if (memo1 != null)
                {
                    kdsDescription = kdsDescription + "   *" + Memo1;
                }

                return kdsDescription;
            } 
        
        
        }


        int name2Option;
        public int Name2Option
        {
            get { return name2Option; }
            set { name2Option = value; }
        }

        string name2;
        public string Name2
        {
            get { return name2; }
            set
            {
                // Same rule as Name: only a differing null or empty value throws, and assigning
                // the current value is a no-op.
                if (name2 != value)
                {
                    if (string.IsNullOrEmpty(value)) throw new Exception();
                    name2 = value;
                    OnPropertyChanged(nameof(Name2));
                }
            }
        }
        

        decimal price;
        public decimal Price
        {
            get { return price; }
            set
            {
                // Raises PropertyChanged only on a real change and does not rebuild any subtotal
                // text.
                if (price != value)
                {
                    price = value;
                    OnPropertyChanged(nameof(Price));
                }
            }
        }

        decimal subtotal;
        public decimal Subtotal
        {
            get { return subtotal; }
            set
            {
                // The Subtotal field keeps the value passed in; only the text is derived. With
                // AllowMergeModifierPrice "1" the text is quantity×price + upcharge − discount, so
                // 2, 5.00, 1.50 and 1.00 give "10.50". Otherwise it is quantity×price − discount
                // plus one "<br>" segment per modifier: "9.00<br>0.75<br>" for modifiers priced
                // 0.75 and 0.
                subtotal = value;
                if (QuateRio.Common.Store.AllowMergeModifierPrice == "1")
                    subtotalS =  (quantity * price + upcharge - discount).ToString("0.00", CultureInfo.InvariantCulture);
                else
                {
                    subtotalS = (quantity * price - discount).ToString("0.00", CultureInfo.InvariantCulture);

                    //Added on 2021.02.22 to show modifier's prices also.
                    if (modifiers != null && modifiers.Count > 0)
                    {
                        foreach (InvoiceItemModifier s in modifiers)
                        {
                            if (s.Price != 0)
                                subtotalS = subtotalS + "<br>" + s.Price.ToString("0.00", CultureInfo.InvariantCulture);
                            else
                                subtotalS = subtotalS + "<br>";
                        }
                    }//End
                    //Added on 2021.02.22 to show modifier's prices also.
                }
            }
        }

        decimal upcharge;
        public decimal Upcharge
        {
            get { return upcharge; }
            set 
            {
                upcharge = value;
                // Rebuilds the text from the stored subtotal rather than quantity×price. Subtotal
                // 10, upcharge 1.50 and discount 1.00 give "10.50". Invariant culture keeps "." as
                // the decimal separator.
                subtotalS = (subtotal + upcharge - discount).ToString("0.00", CultureInfo.InvariantCulture); 
            }
        }
        public int CategoryID {  get; set; }
        public int CategoryDisplayOrder {  get; set; }

        string subtotalS;
        public string SubtotalS
        {
            // Computed fresh on every read. With AllowMergeModifierPrice "1" the discount is taken
            // per unit: quantity 2, price 5, discount 1, upcharge 1.5 gives 2×4+1.5 = "9.50".
            // Otherwise quantity×price is followed by "<br>" padding and modifier prices.
            get 
            {
                string s = "";
                if (QuateRio.Common.Store.AllowMergeModifierPrice == "1")
                    s = (quantity * (price - discount) + upcharge).ToString("0.00", CultureInfo.InvariantCulture);
                else
                {
                    s = (quantity * (price)).ToString("0.00", CultureInfo.InvariantCulture);
                    // An extra "<br>" is added when the description contains " ** " and another
                    // when it contains " # ". The description field must be non-null here, so
                    // Description has to be built before this getter runs in non-merge mode.
                    if (description.Contains(" ** "))
                        s = s + "<br>";

                    //Added on 2021.08.08 to keep line space for the price.
                    if (description.Contains(" # "))
                        s = s + "<br>";
                    //Added on 2021.08.08 to keep line space for the price.

                    //Added on 2021.02.22 to show modifier's prices also.
                    if (modifiers != null && modifiers.Count > 0)
                    {
                        // Each modifier adds a "<br>" segment: its price times its quantity
                        // converted to Int16, or an empty segment when the price is 0. A modifier
                        // with quantity 2 and price 0.50 adds "<br>1.00".
                        foreach (InvoiceItemModifier s1 in modifiers)
                        {
                            if (s1.Price != 0)
                                s = s + "<br>" + ((Convert.ToInt16(s1.Quantity)) * s1.Price).ToString("0.00", CultureInfo.InvariantCulture); //モディファイア数量の計算を追加03.04.2023
                            else
                                s = s + "<br>";
                        }
                    }//End
                    //Added on 2021.02.22 to show modifier's prices also.
                }
                return s; 
            }
            // Stores the value and raises PropertyChanged, but the getter above recomputes its
            // result.
            set { subtotalS = value; OnPropertyChanged(nameof(SubtotalS)); }
        }

        string h;
        public string H
        {
            get { return h; }
            set
            {
                if (h != value)
                {
                    h = value;
                    OnPropertyChanged(nameof(H));
                }
            }
        }

        Guid orderID;
        public Guid OrderID
        {
            get { return orderID; }
            set { orderID = value; }
        }
        
        Guid detailsID;
        public Guid DetailsID
        {
            get { return detailsID; }
            set { detailsID = value; }
        }

        public string OriginalDetailsID { get; set; }

        int menuID;
        public int MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }

        string extMemo1;
        public string ExtMemo1
        {
            get { return extMemo1; }
            set { extMemo1 = value; }
        }

        string extMemo2;
        public string ExtMemo2
        {
            get { return extMemo2; }
            set { extMemo2 = value; }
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

        int quantity;
        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        bool active;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        int storeID;
        public int StoreID
        {
            get { return storeID; }
            set { storeID = value; }
        }
        int stationID;
        /// <summary>
        /// Backed by stationID. It is not among the parameters saveInvoiceItemsToDB sends.
        /// </summary>
        public int StatinID
        {
            get { return stationID; }
            set { stationID = value; }
        }
        int itemID;
        public int ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
        decimal discount;
        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }
        decimal tax;
        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        decimal tax1;
        public decimal Tax1
        {
            get { return tax1; }
            set { tax1 = value; }
        }
        decimal tax2;
        public decimal Tax2
        {
            get { return tax2; }
            set { tax2 = value; }
        }
        decimal tax3;
        public decimal Tax3
        {
            get { return tax3; }
            set { tax3 = value; }
        }
        decimal taxExempt;
        public decimal TaxExempt
        {
            get { return taxExempt; }
            set { taxExempt = value; }
        }
        decimal total;
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        decimal balance;
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        bool isVoid;
        public bool IsVoid
        {
            get { return isVoid; }
            set { isVoid = value; }
        }

        /// <summary>
        /// Gives the kitchen display 1 for a voided line and 0 otherwise.
        /// </summary>
        public int IsVoidKDS
        {
            get 
            {
                if (isVoid)
                    return 1;
                else
                    return 0;
            }
        }

        public int MyProperty { get; set; }


        bool isSplited;
        public bool IsSplited
        {
            get { return isSplited; }
            set { isSplited = value; }
        }

        string nameOriginal;
        public string NameOriginal
        {
            get { return nameOriginal; }
            set { nameOriginal = value; }
        }

        string name2Original;
        public string Name2Original
        {
            get { return name2Original; }
            set { name2Original = value; }
        }
        
        decimal pay;
        public decimal Pay
        {
            get { return pay; }
            set { pay = value; }
        }
        bool refund;
        public bool Refund
        {
            get { return refund; }
            set { refund = value; }
        }
        //Added on 2021.03.07 to validate refund items.
        bool refundThisTime;
        /// <summary>
        /// Set to false by every loader in this class. For refund handling it works alongside
        /// memo3, which updateRefundItemsToCloudDB checks for the exact text "Refund".
        /// </summary>
        public bool RefundThisTime
        {
            get { return refundThisTime; }
            set { refundThisTime = value; }
        }
        //Added on 2021.03.07 to validate refund items.

        //Added on 2021.02.22 to handle Memo1
        string memo1;
        public string Memo1
        {
            get { return memo1; } 
            set { memo1 = value;}
        }
        //Added on 2021.02.22 to handle Memo1

        //Added on 2021.03.07 to handle refund properly.
        string memo2;
        public string Memo2
        {
            get 
            {
                return memo2; 
            }
            set
            {
                memo2 = value;                
            }
        }

        string memo3;
        public string Memo3
        {
            get { return memo3; }
            set { memo3 = value; }
        }

        /// <summary>
        /// For the item's quantity involving volume. 20241010
        /// </summary>
        double quantity2;
        public double Quantity2
        {
            get { return quantity2; }
            set { quantity2 = value; }
        }

        int guestNo;
        public int GuestNo
        {
            get { return guestNo; }
            set { guestNo = value; }
        }

        public string GuestNoS
        {
            get { return guestNo.ToString(); }
        }

        /// <summary>
        /// True when any modifier's name in upper case equals "HOLD", so "hold" and "Hold" also
        /// count. A null or empty modifier list gives false.
        /// </summary>
        public bool Hold
        {
            get
            {
                bool result = false;
                if (modifiers == null || modifiers.Count == 0)
                    return result;

                for (int j = 0; j < modifiers.Count(); j++)
                {
                    if (modifiers[j].Name.ToUpper() == "HOLD")
                        return true;
                }
                return result;
            }
        }

        public bool KDSItem { get; set; }

        bool printerNo1;
        /// <summary>
        /// PrinterNo1 to PrinterNo10, LabelNo1 to LabelNo3 and the Display flags are plain
        /// in-memory flags. They are not among the parameters saveInvoiceItemsToDB sends.
        /// </summary>
        public bool PrinterNo1
        {
            get { return printerNo1; }
            set { printerNo1 = value;}
        }


        bool printerNo2;
        public bool PrinterNo2
        {
            get { return printerNo2; }
            set { printerNo2 = value; }
        }

        bool printerNo3;
        public bool PrinterNo3
        {
            get { return printerNo3; }
            set { printerNo3 = value; }
        }

        bool printerNo4;
        public bool PrinterNo4
        {
            get { return printerNo4; }
            set { printerNo4 = value; }
        }

        bool printerNo5;
        public bool PrinterNo5
        {
            get { return printerNo5; }
            set { printerNo5 = value; }
        }

        bool printerNo6;
        public bool PrinterNo6
        {
            get { return printerNo6; }
            set { printerNo6 = value; }
        }

        bool printerNo7;
        public bool PrinterNo7
        {
            get { return printerNo7; }
            set { printerNo7 = value; }
        }

        bool printerNo8;
        public bool PrinterNo8
        {
            get { return printerNo8; }
            set { printerNo8 = value; }
        }

        bool printerNo9;
        public bool PrinterNo9
        {
            get { return printerNo9; }
            set { printerNo9 = value; }
        }

        bool printerNo10;
        public bool PrinterNo10
        {
            get { return printerNo10; }
            set { printerNo10 = value; }
        }



        int kind;
        public int Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        string ext1;
        public string Ext1
        {
            get { return ext1; }
            set { ext1 = value; }
        }
        string ext2;
        public string Ext2
        {
            get { return ext2; }
            set { ext2 = value;}
        }

        int extInt1;
        public int ExtInt1
        {
            get { return extInt1; }
            set { extInt1 = value; }
        }
        int extInt2;
        public int ExtInt2
        {
            get { return extInt2; }
            set { extInt2 = value; }
        }

        /// <summary>
        /// THIS IS FOR 1-CLICK SPLIT ITEM BY INDIVIDUAL AMOUNT.
        /// </summary>
        public string SplitButtonIndex { get; set; }
        
        /// <summary>
        /// SUBTOTAL OF ITEM-LEVEL DISCOUNT
        /// </summary>
        decimal itemDiscount;
        public decimal ItemDiscount
        {
            get { return itemDiscount; }
            set { itemDiscount = value; }
        }

        string discType;
        public string DiscType
        {
            get { return discType; }
            set { discType = value; }
        }
        decimal discAmount;
        public decimal DiscAmount
        {
            get { return discAmount; }
            set { discAmount = value; }
        }
        double discRate;
        public double DiscRate
        {
            get { return discRate; }
            set { discRate = value; }
        }
        string itemDiscountName;
        public string ItemDiscountName
        {
            get { return itemDiscountName; }
            set { itemDiscountName = value; }
        }

        bool karaoke;
        public bool Karaoke
        {
            get { return karaoke; }
            set { karaoke = value;}
        }

        int k_Prorate;
        public int K_Prorate
        {
            get { return k_Prorate; }
            set { k_Prorate = value ;}
        }

        decimal k_UnitPrice;
        public decimal K_UnitPrice
        {
            get { return k_UnitPrice; }
            set { k_UnitPrice = value; }
        }

        int k_Round;
        public int K_Round
        {
            get
            {
                return k_Round;
            }
            set { k_Round = value; }
        }

        bool k_AskReservedHours;
        public bool K_AskReservedHours
        {
            get { return k_AskReservedHours; }
            set
            {
                k_AskReservedHours = value;
            }
        }
        /// <summary>
        /// Printed before "M" in the prepaid suffix built by Description and Description2.
        /// </summary>
        int k_Option1;
        public int K_Option1
        {
            get { return k_Option1; }
            set { k_Option1 = value; }
        }
        int k_Option2;
        public int K_Option2
        {
            get { return k_Option2; }
            set { k_Option2 = value; }
        }
        int k_WarmMinute;
        public int K_WarmMinute
        {
            get { return k_WarmMinute; }
            set { k_WarmMinute = value; }
        }
        string cookTime;
        public string CookTime
        {
            get { return cookTime; }
            set { cookTime = value; }
        }

        String sOption1;
        public String SOption1
        {
            get { return sOption1; }
            set { sOption1 = value; }
        }
        String sOption2;
        public String SOption2
        {
            get { return sOption2; }
            set { sOption2 = value; }
        }
        String sOption3;
        public String SOption3
        {
            get { return sOption3; }
            set { sOption3 = value; }
        }
        String sOption4;
        public String SOption4
        {
            get { return sOption4; }
            set { sOption4 = value; }
        }
        String sOption5;
        public String SOption5
        {
            get { return sOption5; }
            set { sOption5 = value; }
        }

        int iOption1;
        public int IOption1
        {
            get { return iOption1; }
            set { iOption1 = value; }
        }

        /// <summary>
        /// Read by Description to decide whether modifier counts print, and by
        /// Split_Even_UnEvenItem and Split_UnEvenItem; the constructor starts it at -1.
        /// </summary>
        int iOption2;
        public int IOption2
        {
            get { return iOption2; }
            set { iOption2 = value; }
        }

        int iOption3;
        public int IOption3
        {
            get { return iOption3; }
            set { iOption3 = value; }
        }
        int iOption4;
        public int IOption4
        {
            get { return iOption4; }
            set { iOption4 = value; }
        }

        int iOption5;
        public int IOption5
        {
            get { return iOption5; }
            set { iOption5 = value; }
        }

        bool bOption1;
        public bool BOption1
        {
            get { return bOption1; }
            set { bOption1 = value; }
        }

        bool bOption2;
        public bool BOption2
        {
            get { return bOption2; }
            set { bOption2 = value; }
        }

        bool bOption3;
        public bool BOption3
        {
            get { return bOption3; }
            set { bOption3 = value; }
        }

        bool bOption4;
        public bool BOption4
        {
            get { return bOption4; }
            set { bOption4 = value; }
        }

        bool bOption5;
        public bool BOption5
        {
            get { return bOption5; }
            set { bOption5 = value; }
        }

        //20230518
        bool labelNo1;
        public bool LabelNo1
        {
            get { return labelNo1;  }
            set { labelNo1 = value; }
        }

        bool labelNo2;
        public bool LabelNo2
        {
            get { return labelNo2; }
            set { labelNo2 = value; }
        }
        bool labelNo3;
        public bool LabelNo3
        {
            get { return labelNo3; }
            set { labelNo3 = value; }
        }
        //20230518

        int printedLabel1;
        /// <summary>
        /// PrintedLabel1 to PrintedLabel3 and their Temp counterparts start at 0 and are not sent
        /// by saveInvoiceItemsToDB, which sends only PrintedLabel.
        /// </summary>
        public int PrintedLabel1
        {
            get { return printedLabel1; }
            set { printedLabel1 = value; }
        }

        int printedLabel2;
        public int PrintedLabel2
        {
            get { return printedLabel2; }
            set { printedLabel2 = value; }
        }

        int printedLabel3;
        public int PrintedLabel3
        {
            get { return printedLabel3; }
            set { printedLabel3 = value; }
        }

        bool k_Prepaid;
        public bool K_Prepaid
        {
            get { return k_Prepaid; }
            set { k_Prepaid = value; }
        }

        decimal depositAmount;
        /// <summary>
        /// Added to DepositGiftAmount; a sum above zero makes Description and Description2 add the
        /// "*Prepaid(...)" suffix.
        /// </summary>
        public decimal DepositAmount
        {
            get { return depositAmount; }
            set { depositAmount = value; }
        }

        decimal depositGiftAmount;
        public decimal DepositGiftAmount
        {
            get { return depositGiftAmount; }
            set { depositGiftAmount = value; }
        }

        int depositType;
        public int DepositType
        {
            get { return depositType; }
            set { depositType = value; }
        }

        decimal depositTax;
        public decimal DepositTax
        {
            get { return depositTax; }
            set { depositTax = value; }
        }

        decimal paidCash;
        public decimal PaidCash
        {
            get { return paidCash; }
            set { paidCash = value; }
        }

        decimal paidCard;
        public decimal PaidCard
        {
            get { return paidCard; }
            set { paidCard = value; }
        }

        decimal paidCheck;
        public decimal PaidCheck
        {
            get { return paidCheck; }
            set { paidCheck = value; }
        }

        decimal paidGift;
        public decimal PaidGift
        {
            get { return paidGift; }
            set { paidGift = value; }
        }
        decimal paidOther1;
        public decimal PaidOther1
        {
            get { return paidOther1; }
            set { paidOther1 = value; }
        }
        decimal paidOther2;
        public decimal PaidOther2
        {
            get { return paidOther2; }
            set { paidOther2 = value; }
        }
        decimal paidOther3;
        public decimal PaidOther3
        {
            get { return paidOther3; }
            set { paidOther3 = value; }
        }
        decimal paidOther4;
        public decimal PaidOther4
        {
            get { return paidOther4; }
            set { paidOther4 = value; }
        }
        decimal paidOther5;
        public decimal PaidOther5
        {
            get { return paidOther5; }
            set { paidOther5 = value; }
        }

        /// <summary>
        /// The C_ counts sit beside the Paid amounts. saveInvoiceItemsToDB resets C_Card and
        /// C_Other1 to C_Other3 to 0 when the matching Paid amount is 0; the other counts are saved
        /// as they are.
        /// </summary>
        int c_Cash;
        public int C_Cash
        {
            get { return c_Cash; }
            set { c_Cash = value; }
        }

        int c_Card;
        public int C_Card
        {
            get { return c_Card; }
            set { c_Card = value; }
        }

        int c_Check;
        public int C_Check
        {
            get { return c_Check; }
            set { c_Check = value; }
        }

        int c_Gift;
        public int C_Gift
        {
            get { return c_Gift; }
            set { c_Gift = value; }
        }

        int c_Other1;
        public int C_Other1
        {
            get { return c_Other1; }
            set { c_Other1 = value; }
        }

        int c_Other2;
        public int C_Other2
        {
            get { return c_Other2; }
            set { c_Other2 = value; }
        }

        int kitchenDisplayDone;
        public int KitchenDisplayDone
        {
            get { return kitchenDisplayDone; }
            set { kitchenDisplayDone = value; }
        }

        bool display1;
        public bool Display1
        {
            get { return display1; }
            set { display1 = value; }
        }

        bool display2;
        public bool Display2
        {
            get { return display2; }
            set { display2 = value; }
        }

        bool display3;
        public bool Display3
        {
            get { return display3; }
            set { display3 = value; }
        }

        int kDSNewItem;
        public int KDSNewItem
        {
            get { return kDSNewItem; }
            set { kDSNewItem = value; }
        }

        int kDSOption1;
        public int KDSOption1
        {
            get { return kDSOption1; }
            set { kDSOption1 = value; }
        }

        int kDSOption2;
        public int KDSOption2
        {
            get { return kDSOption2; }
            set { kDSOption2 = value; }
        }

        string kDSOption3;
        public string KDSOption3
        {
            get { return kDSOption3; }
            set { kDSOption3 = value; }
        }

        bool display4;
        public bool Display4
        {
            get { return display4; }
            set { display4 = value; }
        }

        bool display5;
        public bool Display5
        {
            get { return display5; }
            set { display5 = value; }
        }

        public bool Split_Even_UnEvenItem 
        {

            get 
            {
                // True for both split kinds; Split_UnEvenItem below is true only for the uneven
                // kind. Both read IOption2, the same field that controls modifier count printing
                // in Description.
                if (iOption2 == (int)InvoiceItemModifierOption.Split_Even
                    || iOption2 == (int)InvoiceItemModifierOption.Split_Uneven)
                    return true;
                return false;
            }
        }

        public bool Split_UnEvenItem
        {

            get
            {
                if (iOption2 == (int)InvoiceItemModifierOption.Split_Uneven)
                    return true;
                return false;
            }
        }

        int printedLabel1Temp;
        public int PrintedLabel1Temp
        {
            get { return printedLabel1Temp; }
            set { printedLabel1Temp = value; }
        }

        int printedLabel2Temp;
        public int PrintedLabel2Temp
        {
            get { return printedLabel2Temp; }
            set { printedLabel2Temp = value; }
        }

        int printedLabel3Temp;
        public int PrintedLabel3Temp
        {
            get { return printedLabel3Temp; }
            set { printedLabel3Temp = value; }
        }

        int c_Other3;
        public int C_Other3
        {
            get { return c_Other3; }
            set { c_Other3 = value; }
        }

        int c_Other4;
        public int C_Other4
        {
            get { return c_Other4; }
            set { c_Other4 = value; }
        }

        int c_Other5;
        public int C_Other5
        {
            get { return c_Other5; }
            set { c_Other5 = value; }
        }

        /// <summary>
        /// ; separated buffer string
        /// </summary>
        string buffer;
        public string Buffer
        {
            get { return buffer; }
            set { buffer = value; }
        }


        List<string> _bufferValues;
        /// <summary>
        /// Splits buffer on ';' on every read and keeps the resulting list in _bufferValues. Edits
        /// must be made on that same returned list before BufferValues is read again, and
        /// convertBufferListToBufferString must then be called to write them back.
        /// </summary>
        public List<string> BufferValues
        {
            get { return _bufferValues = buffer.Split(';').ToList(); }
        }

        /// <summary>
        /// Joins the cached list from the last BufferValues read back into buffer; if BufferValues
        /// was never read, _bufferValues is null.
        /// </summary>
        void convertBufferListToBufferString()
        {
            buffer = String.Join(";", _bufferValues);
        }

        #endregion
        /// <summary>
        /// Drops all modifiers and their upcharge and resets name and description to NameOriginal,
        /// which the loaders set from the stored name. The fields are written directly, so the
        /// empty-name check and PropertyChanged are skipped.
        /// </summary>
        public bool clearModifiersList()
        {
            bool result = false;
            try
            {
                upcharge = 0;
                modifiers = null;
                name = description = NameOriginal;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                result = false;
            }
            return result;
        }

        #region internal execute SQL
        /// <summary>
        /// use this function in refund confirmed to keep orgainal item not showed on new KDS.
        /// </summary>
        /// <returns></returns>
        public string updateItemToFalse()
        {
            // Returns "0" when the stored procedure runs and the exception text when it throws;
            // the connection is closed in finally either way.
            string result = "0";
            Database DB = new Database();
           
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@OrderID", OrderID, null, null, null, null, null);
                    parameters.Add("@InactiveOptions", InactiveOptions, null, null, null, null, null);
                    parameters.Add("@DetailsID", DetailsID, null, null, null, null, null);
                    // Sends the line's OrderID, DetailsID and current InactiveOptions value.
                    var output = DB.conn.Execute("Order_DetailsInactiveByOrderID", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    result = "0";
                }
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }

        public string saveInvoiceItemsToDB(int parID)
        {
            string result = "0";
            #region validation
            // Before saving, the counts for card and Other1 to Other3 are cleared when their paid
            // amount is zero, so a count never goes out without an amount for those four tenders.
            if (paidCard == 0)
                c_Card = 0;
            if (paidOther1 == 0)
                c_Other1 = 0;
            if (PaidOther2 == 0)
                c_Other2 = 0;
            if (paidOther3 == 0)
                c_Other3 = 0;
            #endregion
            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    // parID goes to the procedure as @ID and also decides below whether every
                    // modifier is saved as new: 0 forces new modifier IDs.
                    parameters.Add("@ID", parID, null, null, null, null, null);
                    parameters.Add("@DetailsID", detailsID, null, null, null, null, null);
                    parameters.Add("@OrderID", orderID, null, null, null, null, null);
                    parameters.Add("@MenuID", menuID, null, null, null, null, null);
                    parameters.Add("@CreateDate", createDate, null, null, null, null, null);
                    parameters.Add("@CreateEmp", createEmp, null, null, null, null, null);
                    parameters.Add("@Name", name, null, null, null, null, null);
                    // Sends the stored description field as it stands; the Description setter must
                    // have run after the last name or modifier change for the saved text to match.
                    parameters.Add("@Description", description, null, null, null, null, null);
                    parameters.Add("@Quantity", quantity, null, null, null, null, null);
                    parameters.Add("@Quantity2", quantity2, null, null, null, null, null);
                    parameters.Add("@Price", price, null, null, null, null, null);
                    parameters.Add("@Subtotal", subtotal, null, null, null, null, null);
                    parameters.Add("@Discount", discount, null, null, null, null, null);
                    parameters.Add("@Upcharge", upcharge, null, null, null, null, null);
                    parameters.Add("@Total", total, null, null, null, null, null);
                    parameters.Add("@Tax", tax, null, null, null, null, null);
                    parameters.Add("@TaxExempt", taxExempt, null, null, null, null, null);
                    parameters.Add("@Pay",pay, null, null, null, null, null);
                    parameters.Add("@Balance", balance, null, null, null, null, null);
                    parameters.Add("@Tax1", tax1, null, null, null, null, null);
                    parameters.Add("@Tax2", tax2, null, null, null, null, null);
                    parameters.Add("@Tax3", tax3, null, null, null, null, null);
                    parameters.Add("@Isvoid", isVoid, null, null, null, null, null);
                    parameters.Add("@Active", active, null, null, null, null, null);
                    parameters.Add("@Printed", printed, null, null, null, null, null);
                    parameters.Add("@Refund", refund, null, null, null, null, null);

                    parameters.Add("@Memo1", memo1, null, null, null, null, null);
                    parameters.Add("@Memo2", memo2, null, null, null, null, null);
                    parameters.Add("@Memo3", memo3, null, null, null, null, null);
                    parameters.Add("@Kind", kind, null, null, null, null, null);

                    parameters.Add("@Ext1", ext1, null, null, null, null, null);
                    parameters.Add("@Ext2", ext2, null, null, null, null, null);
                    parameters.Add("@ExtInt1", extInt1, null, null, null, null, null);
                    parameters.Add("@ExtInt2", extInt2, null, null, null, null, null);
                    parameters.Add("@ItemDiscountName", itemDiscountName, null, null, null, null, null);
                    parameters.Add("@DiscType", discType, null, null, null, null, null);
                    parameters.Add("@DiscAmount", discAmount, null, null, null, null, null);
                    parameters.Add("@DiscRate", discRate, null, null, null, null, null);
                    parameters.Add("@ItemDiscount", itemDiscount, null, null, null, null, null);

                    parameters.Add("@GuestNo", guestNo, null, null, null, null, null);
                    parameters.Add("@Kind", kind, null, null, null, null, null);
                    parameters.Add("@Ext1", ext1, null, null, null, null, null);
                    parameters.Add("@Ext2", ext2, null, null, null, null, null);
                    parameters.Add("@ExtInt1", extInt1, null, null, null, null, null);
                    parameters.Add("@ExtInt2", extInt2, null, null, null, null, null);
                    parameters.Add("@GuestNo", guestNo, null, null, null, null, null);
                    parameters.Add("@Karaoke", karaoke, null, null, null, null, null);
                    parameters.Add("@K_Prorate", k_Prorate, null, null, null, null, null);
                    parameters.Add("@K_UnitPrice", k_UnitPrice, null, null, null, null, null);
                    parameters.Add("@K_AskReservedHours", K_AskReservedHours, null, null, null, null, null);
                    parameters.Add("@K_Round", k_Round, null, null, null, null, null);
                    parameters.Add("@K_Option1", k_Option1, null, null, null, null, null);
                    parameters.Add("@K_Option2", k_Option2, null, null, null, null, null);
                    parameters.Add("@K_WarmMinute", k_WarmMinute, null, null, null, null, null);
                    parameters.Add("@CookTime", CookTime, null, null, null, null, null);
                    parameters.Add("@SOption1", sOption1, null, null, null, null, null);
                    parameters.Add("@SOption2", sOption2, null, null, null, null, null);
                    parameters.Add("@SOption3", sOption3, null, null, null, null, null);
                    parameters.Add("@SOption4", sOption4, null, null, null, null, null);
                    parameters.Add("@SOption5", sOption5, null, null, null, null, null);
                    parameters.Add("@IOption1", iOption1, null, null, null, null, null);
                    parameters.Add("@IOption2", iOption2, null, null, null, null, null);
                    parameters.Add("@IOption3", iOption3, null, null, null, null, null);
                    parameters.Add("@IOption4", iOption4, null, null, null, null, null);
                    parameters.Add("@IOption5", iOption5, null, null, null, null, null);
                    parameters.Add("@BOption1", bOption1, null, null, null, null, null);
                    parameters.Add("@BOption2", bOption2, null, null, null, null, null);
                    parameters.Add("@BOption3", bOption3, null, null, null, null, null);
                    parameters.Add("@BOption4", bOption4, null, null, null, null, null);
                    parameters.Add("@BOption5", bOption5, null, null, null, null, null);
                    parameters.Add("@PrintedLabel", printedLabel, null, null, null, null, null);
                    parameters.Add("@K_Prepaid",K_Prepaid, null, null, null, null, null);
                    parameters.Add("@DepositAmount",DepositAmount, null, null, null, null, null);
                    parameters.Add("@DepositGiftAmount", depositGiftAmount, null, null, null, null, null);
                    parameters.Add("@DepositType",DepositType, null, null, null, null, null);
                    parameters.Add("@DepositTax",DepositTax, null, null, null, null, null);
                    parameters.Add("@CompanyItem", CompanyItem, null, null, null, null, null);
                    parameters.Add("@Name2Option",Name2Option, null, null, null, null, null);
                    parameters.Add("@Name2",Name2, null, null, null, null, null);
                    // Description2 here is the getter, so the text sent is whatever the
                    // Description2 setter last built.
                    parameters.Add("@Description2",Description2, null, null, null, null, null);
                    parameters.Add("@PaidCash",paidCash, null, null, null, null, null);
                    parameters.Add("@PaidCard",PaidCard, null, null, null, null, null);
                    parameters.Add("@PaidCheck",PaidCheck, null, null, null, null, null);
                    parameters.Add("@PaidGift",PaidGift, null, null, null, null, null);
                    parameters.Add("@PaidOther1",PaidOther1, null, null, null, null, null);
                    parameters.Add("@PaidOther2",PaidOther2, null, null, null, null, null);
                    parameters.Add("@PaidOther3",PaidOther3, null, null, null, null, null);
                    parameters.Add("@PaidOther4",PaidOther4, null, null, null, null, null);
                    parameters.Add("@PaidOther5",PaidOther5, null, null, null, null, null);
                    parameters.Add("@C_Cash",C_Cash, null, null, null, null, null);
                    parameters.Add("@C_Card",C_Card, null, null, null, null, null);
                    parameters.Add("@C_Check",C_Check, null, null, null, null, null);
                    parameters.Add("@C_Gift",C_Gift, null, null, null, null, null);
                    parameters.Add("@C_Other1",C_Other1, null, null, null, null, null);
                    parameters.Add("@C_Other2",C_Other2, null, null, null, null, null);
                    parameters.Add("@C_Other3",C_Other3, null, null, null, null, null);
                    parameters.Add("@C_Other4",C_Other4, null, null, null, null, null);
                    parameters.Add("@C_Other5",C_Other5, null, null, null, null, null);
                    parameters.Add("@KitchenDisplayDone",kitchenDisplayDone, null, null, null, null, null);
                    parameters.Add("@KDSNewItem",kDSNewItem, null, null, null, null, null);
                    parameters.Add("@KDSOption1",kDSOption1, null, null, null, null, null);
                    parameters.Add("@KDSOption2",kDSOption2, null, null, null, null, null);
                    parameters.Add("@KDSOption3",kDSOption3, null, null, null, null, null);
                    parameters.Add("@ExtMemo1", extMemo1, null, null, null, null, null);
                    parameters.Add("@ExtMemo2", extMemo2, null, null, null, null, null);
                    parameters.Add("@Buffer", buffer, null, null, null, null, null);

                    // The line row is written before any modifier, so modifiers can refer to its
                    // OrderID and DetailsID.
                    var output = DB.conn.Execute("Order_DetailsAddOrEdit", parameters, commandType: System.Data.CommandType.StoredProcedure);

                    //modifier save
                    if (modifiers!=null)
                    {
                        // A temporary modifier carrying only this line's OrderID and DetailsID
                        // runs updateItemModifiersToFalse before the modifiers are saved. A result
                        // other than "0" is shown but does not stop the save.
                        InvoiceItemModifier tmpModifer = new InvoiceItemModifier();
                        tmpModifer.OrderID = this.OrderID;
                        tmpModifer.OrderDetailsID = this.DetailsID;
                        string resultUpdateModifierToFalse = tmpModifer.updateItemModifiersToFalse();
                        if (resultUpdateModifierToFalse != "0")
                            System.Windows.Forms.MessageBox.Show(resultUpdateModifierToFalse);
                     
                        foreach (InvoiceItemModifier iim in modifiers)
                        {
                            // Every modifier is stamped with the line's keys and creation time
                            // before it is saved, so a modifier moved from another line takes on
                            // this line's identity.
                            iim.OrderID = this.orderID;
                            iim.OrderDetailsID = this.detailsID;
                            iim.CreateDate = this.CreateDate;
                            string modifierSaveResult = "";
                            // A new modifier, or any modifier when parID is 0, gets a fresh
                            // ModifiersID and is saved with flag 0. Modifiers marked NewOrEdit 1
                            // are saved with flag 1 through the next check.
                            if (parID==0 || iim.NewOrEdit==0)
                            {
                                iim.ModifiersID = Guid.NewGuid();
                                modifierSaveResult = iim.saveItemModifiersToDB(0);
                            }
                            if (iim.NewOrEdit == 1)
                            {
                               modifierSaveResult = iim.saveItemModifiersToDB(1);
                            }
                            // The first modifier that fails is shown and its message returned at
                            // once; later modifiers are not saved, and finally still closes the
                            // connection.
                            if (modifierSaveResult!="0")
                            {
                                System.Windows.Forms.MessageBox.Show(modifierSaveResult);
                                return modifierSaveResult;
                            }
                        }
                    }
                    result = "0";
                }
            }
            catch (Exception ex)
            {
                // Exceptions come back as their full text instead of "0", so callers must treat
                // any value other than "0" as a failure.
                result=ex.ToString();
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }

        /// <summary>
        /// GET Voided ITEMS By ORDERID
        /// </summary>
        /// <param name="parInvoiceItemsList"></param>
        /// <param name="parOrderID"></param>
        /// <returns></returns>
        public bool GetCurrentInvoicesVoidedItemsInfo(List<InvoiceItem> parInvoiceItemsList, List<Invoice> parInvoiceList, string parBeginDate, string parEndDate)
        {
            bool result = false;
            // The caller's list is cleared and then filled in place, so the caller keeps its own
            // reference and sees the results.
            parInvoiceItemsList.Clear();
            if (parInvoiceList == null)
            {
                parInvoiceItemsList = null;
                result = true;
            }

            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    // One parameter set is reused across invoices; each Add with the same name
                    // replaces the earlier value in Dapper, so each query sees only the current
                    // OrderID.
                    DynamicParameters parameters = new DynamicParameters();
                    //GetOrderID
                    foreach (Invoice iv in parInvoiceList)
                    {
                        parameters.Add("@OrderID", iv.OrderID, null, null, null, null, null);
                        parameters.Add("@DetailsID", null, null, null, null, null, null);

                        List<InvoiceItem> tmpInvoiceItem = DB.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch_Voided", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                        // Drops rows that are inactive but not voided; active rows and voided rows
                        // remain.
                        tmpInvoiceItem.RemoveAll(x => (x.active == false) && (x.IsVoid == false));

                        foreach (InvoiceItem ii in tmpInvoiceItem)
                        {
                            // Every returned row is marked void, keeps its name as NameOriginal
                            // for clearModifiersList, and starts outside the current refund.
                            ii.nameOriginal = ii.name;
                            ii.isVoid = true;
                            ii.refundThisTime = false;
                            //Get modifier
                            DynamicParameters parameters2 = new DynamicParameters();
                            parameters2.Add("@ModifiersID", null, null, null, null, null, null);
                            parameters2.Add("@OrderDetailsID", ii.DetailsID, null, null, null, null, null);
                            // Loads this line's modifiers by OrderDetailsID, with a null
                            // ModifiersID passed to the procedure.
                            List<InvoiceItemModifier> orderModifierList = DB.conn.Query<InvoiceItemModifier>("Order_Details_ModifiersViewOrSearch", parameters2, commandType: System.Data.CommandType.StoredProcedure).Cast<InvoiceItemModifier>().ToList();

                            if (orderModifierList.Count > 0)
                            {
                                ii.modifiers = new List<InvoiceItemModifier>();
                                foreach (InvoiceItemModifier iim in orderModifierList)
                                {
                                    // Stored modifiers carry their text in Description; it is
                                    // copied to Name because the description builders read Name.
                                    // ID gets MenuModifierID so merging groups by catalog
                                    // modifier. NewOrEdit 1 makes a later save update them rather
                                    // than insert.
                                    iim.Name = iim.Description;
                                    iim.ID = iim.MenuModifierID;
                                    iim.NewOrEdit = 1; // edit
                                    ii.modifiers.Add(iim);
                                }
                                // Assigning the property to itself runs the setter, which rebuilds
                                // the text from the modifiers just attached.
                                ii.Description = ii.Description; //refresh description
                            }
                            // Marks the loaded line as existing, not new.
                            ii.newOrEdit = 1;
                            parInvoiceItemsList.Add(ii);
                        }
                    }
                    result = true;
                }
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported only as false; the list may then hold
                // rows from invoices processed before the failure.
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }
        
        /// <summary>
        /// GET ITEMS By ORDERID
        /// </summary>
        /// <param name="parInvoiceItemsList"></param>
        /// <param name="parOrderID"></param>
        /// <returns></returns>
        public bool GetCurrentInvoicesItemsInfo(List<InvoiceItem> parInvoiceItemsList, List<Invoice> parInvoiceList, string parBeginDate, string parEndDate)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            if (parInvoiceList == null)
            {
                parInvoiceItemsList = null;
                result = true;
            }

            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    //GetOrderID
                    foreach (Invoice iv in parInvoiceList)
                    {
                        parameters.Add("@OrderID", iv.OrderID, null, null, null, null, null);
                        parameters.Add("@DetailsID", null, null, null, null, null, null);

                        List<InvoiceItem> tmpInvoiceItem = DB.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                        
                        // Unlike the voided variant, no modifiers are loaded and name,
                        // NameOriginal and Description are left as the query returned them.
                        foreach (InvoiceItem ii in tmpInvoiceItem)
                        {
                            ii.refundThisTime = false;
                            parInvoiceItemsList.Add(ii);
                        }
                    }
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }

        /// <summary>
        ///  GET ITEM DATA for Order View in case of ORDER # NUMBER 
        /// </summary>
        /// <param name="parInvoiceItemsList"></param>
        /// <param name="parOrderID"></param>
        /// <returns></returns>
        public bool GetEditInvoiceItemsInfo(List<InvoiceItem> parInvoiceItemsList, string parOrderID, string parDetailsID = null)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@OrderID", parOrderID, null, null, null, null, null);
                    // parDetailsID defaults to null and is passed to the procedure as given.
                    parameters.Add("@DetailsID", parDetailsID, null, null, null, null, null);
                    foreach (InvoiceItem ii in DB.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList())
                    {
                        ii.nameOriginal = ii.name;
                        ii.refundThisTime = false;
                        DynamicParameters parameters2 = new DynamicParameters();
                        parameters2.Add("@ModifiersID", null, null, null, null, null, null);
                        parameters2.Add("@OrderDetailsID", ii.DetailsID, null, null, null, null, null);
                        List<InvoiceItemModifier> orderModifierList = DB.conn.Query<InvoiceItemModifier>("Order_Details_ModifiersViewOrSearch", parameters2, commandType: System.Data.CommandType.StoredProcedure).Cast<InvoiceItemModifier>().ToList();
                        if (orderModifierList.Count > 0)
                        {
                            // Modifiers are sorted by DispOrder before they are attached, so the
                            // description lists them in display order.
                            orderModifierList = orderModifierList.OrderBy(x => x.DispOrder).ToList();
                            ii.modifiers = new List<InvoiceItemModifier>();
                            foreach (InvoiceItemModifier iim in orderModifierList)
                            {
                                iim.Name = iim.Description;
                                iim.ID = iim.MenuModifierID;
                                iim.NewOrEdit = 1; // edit
                                ii.modifiers.Add(iim);
                            }
                            ii.Description = ii.Description;
                        }
                        ii.newOrEdit = 1;
                        parInvoiceItemsList.Add(ii);
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Unlike the current-invoice loaders, this one shows the exception in a message
                // box before returning false.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }
        /// <summary>
        ///  GET ITEM DATA for Order View in case of ORDER # NUMBER  - Voided
        /// </summary>
        /// <param name="parInvoiceItemsList"></param>
        /// <param name="parOrderID"></param>
        /// <returns></returns>
        public bool GetEditInvoiceItemsInfo_Voided(List<InvoiceItem> parInvoiceItemsList, string parOrderID)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    // Same flow as GetEditInvoiceItemsInfo but reads the voided-item procedure,
                    // with DetailsID always null.
                    parameters.Add("@OrderID", parOrderID, null, null, null, null, null);
                    parameters.Add("@DetailsID", null, null, null, null, null, null);
                    foreach (InvoiceItem ii in DB.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch_Voided", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList())
                    {
                        ii.nameOriginal = ii.name;
                        ii.refundThisTime = false;
                        DynamicParameters parameters2 = new DynamicParameters();
                        parameters2.Add("@ModifiersID", null, null, null, null, null, null);
                        parameters2.Add("@OrderDetailsID", ii.DetailsID, null, null, null, null, null);
                        List<InvoiceItemModifier> orderModifierList = DB.conn.Query<InvoiceItemModifier>("Order_Details_ModifiersViewOrSearch", parameters2, commandType: System.Data.CommandType.StoredProcedure).Cast<InvoiceItemModifier>().ToList();
                        if (orderModifierList.Count > 0)
                        {
                            orderModifierList = orderModifierList.OrderBy(x => x.DispOrder).ToList();
                            ii.modifiers = new List<InvoiceItemModifier>();
                            foreach (InvoiceItemModifier iim in orderModifierList)
                            {
                                iim.Name = iim.Description;
                                iim.ID = iim.MenuModifierID;
                                iim.NewOrEdit = 1; // edit
                                ii.modifiers.Add(iim);
                            }
                            ii.Description = ii.Description;
                        }
                        ii.newOrEdit = 1;
                        parInvoiceItemsList.Add(ii);
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }

        //KDS

        public bool GetCurrentInvoicesItems_KDS_Info(List<InvoiceItem> parInvoiceItemsList, List<Invoice> parInvoiceList)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            if (parInvoiceList == null)
            {
                parInvoiceItemsList = null;
                result = true;
            }

            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    foreach (Invoice iv in parInvoiceList)
                    {
                        // The KDS view takes only @OrderID; no modifiers are loaded here.
                        parameters.Add("@OrderID", iv.OrderID, null, null, null, null, null);
                        List<InvoiceItem> tmpInvoiceItem = DB.conn.Query<InvoiceItem>("V_OrderDetails_KDS_View", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();

                        foreach (InvoiceItem ii in tmpInvoiceItem)
                        {
                            ii.refundThisTime = false;
                            parInvoiceItemsList.Add(ii);
                        }
                    }
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }

        public bool GetEditInvoiceItems_KDS_Info(List<InvoiceItem> parInvoiceItemsList, string parOrderID, string parDetailsID = null)
        {
            bool result = false;
            parInvoiceItemsList.Clear();
            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@OrderID", parOrderID, null, null, null, null, null);

                    foreach (InvoiceItem ii in DB.conn.Query<InvoiceItem>("V_OrderDetails_KDS_View", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList())
                    {
                        ii.nameOriginal = ii.name;
                        ii.refundThisTime = false;
                        DynamicParameters parameters2 = new DynamicParameters();
                        parameters2.Add("@OrderDetailsID", ii.DetailsID, null, null, null, null, null);
                        // Modifiers come from the KDS modifier view and are sorted by DispOrder
                        // like the other edit loaders.
                        List<InvoiceItemModifier> orderModifierList = DB.conn.Query<InvoiceItemModifier>("V_OrderDetailsModifiers_KDS_View", parameters2, commandType: System.Data.CommandType.StoredProcedure).Cast<InvoiceItemModifier>().ToList();
                        if (orderModifierList.Count > 0)
                        {
                            orderModifierList = orderModifierList.OrderBy(x => x.DispOrder).ToList();
                            ii.modifiers = new List<InvoiceItemModifier>();
                            foreach (InvoiceItemModifier iim in orderModifierList)
                            {
                                iim.Name = iim.Description;
                                iim.ID = iim.MenuModifierID;
                                iim.NewOrEdit = 1; // edit
                                ii.modifiers.Add(iim);
                                // Reading KDSDescription here re-sorts ii.modifiers and resolves
                                // catalog names from the global lists once for each modifier
                                // added.
                                string modifierDescription = ii.KDSDescription;
                            }
                            ii.Description = ii.Description;
                        }
                        ii.newOrEdit = 1;
                        parInvoiceItemsList.Add(ii);
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }
        #endregion

        #region External SQL
        public bool updateInvoiceItemToDBwithQuery(string parQuery) //20230518 - simpler method called by KIOSK
        {
            // Runs the caller's SQL text as given on the SQL Server helper. False leaves the
            // reason in ErrorMessage, taken either from the helper or from the exception.
            bool result = false;
            SqlServerDB DB = new SqlServerDB();

            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    if (DB.DbCommand(parQuery))
                    {
                        result = true;
                    }
                    else
                    {
                        ErrorMessage = DB.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }

        public bool updateRefundItemsToCloudDB(List<InvoiceItem> parInvoiceItemList, Invoice parInvoice)
        {
            bool result = false;
            // No cloud store code ("-1" or empty) means nothing is sent and false is returned.
            if (QuateRio.Common.Store.CloudStoreCode == "-1" || QuateRio.Common.Store.CloudStoreCode == "")
                return result;
            // The shared MySqlDB instance is reset before use so this call gets a fresh connection
            // object pointed at Global.CloudDBName.
            MySqlDB.SetInstanceToNull();
            MySqlDB mSQL = MySqlDB.Instance();
            try
            {
                string tmpQuery = "";
                mSQL.DatabaseName = QuateRio.Common.Global.CloudDBName;
                if (mSQL.IsConnect())
                {
                    MySqlCommand cmd1 = new MySqlCommand(tmpQuery, mSQL.Connection);
                    foreach (InvoiceItem ii in parInvoiceItemList)
                    {
                        // Only lines whose memo3 is exactly "Refund" are updated; their rows are
                        // matched by store code and DetailsID as text.
                        if (ii.memo3 == "Refund")
                        {
                            tmpQuery = "Update Order_Details Set Status = @Status Where StoreCode = @StoreCode And  OrderDetails_ID = @DetailsID";
                            MySqlCommand cmdAns = new MySqlCommand(tmpQuery, mSQL.Connection);
                            // Each refunded line takes the invoice's Status value, not a value
                            // stored on the line.
                            cmdAns.Parameters.AddWithValue("@Status", parInvoice.Status);
                            cmdAns.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                            cmdAns.Parameters.AddWithValue("@DetailsID", ii.DetailsID.ToString());
                            cmdAns.ExecuteNonQuery();
                            // Modifier rows for the line get the same status only when Modifiers
                            // is non-null; they are matched by the line's DetailsID.
                            if (ii.Modifiers != null)
                            {
                                tmpQuery = "Update Order_Details_Modifiers Set Status = @Status  Where StoreCode = @StoreCode And  OrderDetails_ID = @DetailsID";
                                MySqlCommand cmdAns2 = new MySqlCommand(tmpQuery, mSQL.Connection);
                                cmdAns2.Parameters.AddWithValue("@Status", parInvoice.Status);
                                cmdAns2.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                                cmdAns2.Parameters.AddWithValue("@DetailsID", ii.DetailsID.ToString());
                                cmdAns2.ExecuteNonQuery();
                            }
                        }
                        // result becomes true inside the loop, so an empty item list returns false
                        // even when the connection succeeds.
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // The connection is closed whether or not the updates succeeded.
                mSQL.Close();
            }
            return result;
        }

        public bool deleteInvoiceDetailsToDB()
        {
            bool result = false;

            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    // Only the OrderID is passed to the procedure; DetailsID is not sent.
                    parameters.Add("@OrderID", orderID, null, null, null, null, null);
                    var output = DB.conn.Execute("Order_DetailsDeleteByID", parameters, commandType: System.Data.CommandType.StoredProcedure);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Failures set ErrorMessage to the full exception text and return false.
                ErrorMessage = ex.ToString();
                result = false;
            }
            finally
            {
                DB.DbClose();
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Adjust item inventory
        /// </summary>
        /// <param name="parKind">0:Minus , 1:Plus </param>
        /// <returns></returns>
        public string adjustOnHand(int parKind)
        {
            string result = "0";
            if (parKind == 1)
            {
            }
            return result;
        }

        /// <summary>
        /// THIS VALUE IS RESERVED FOR KDS ONLY
        /// WHEN CHANGE VALUE BE CAREFUL.
        /// </summary>

        private string getItemNameToKitchen(ServiceItem parServiceItem)
        {
            string result = "";
            try
            {
                // KDS_Option1 picks the label: "Primary Name" uses Name; "Kitchen Name" uses
                // NameKitchen unless it is blank; "Both" gives "Name\n   (NameKitchen)". Any other
                // setting gives an empty string, and a null item or NameKitchen is caught and
                // shown, also giving an empty string.
                switch (QuateRio.Common.Store.KDS_Option1)
                {
                    case "Primary Name":
                        result = parServiceItem.Name;
                        break;
                    case "Kitchen Name":
                        if (parServiceItem.NameKitchen.Trim().Length > 0)
                            result = parServiceItem.NameKitchen;
                        else
                            result = parServiceItem.Name;
                        break;
                    case "Both":
                         if (parServiceItem.NameKitchen.Trim().Length > 0)
                            result = parServiceItem.Name + "\n   (" + parServiceItem.NameKitchen + ")";
                        else
                            result = parServiceItem.Name;
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return result;
        }
        private string getModifierNameToKitchen(Modifier parModifier)
        {
            string result = "";
            try
            {
                // Same rule as getItemNameToKitchen, applied to the catalog modifier; a modifier
                // missing from the catalog ends in a caught exception and an empty name.
                switch (QuateRio.Common.Store.KDS_Option1)
                {
                    case "Primary Name":
                        result = parModifier.Name;
                        break;
                    case "Kitchen Name":
                        if (parModifier.NameKitchen.Trim().Length > 0)
                            result = parModifier.NameKitchen;
                        else
                            result = parModifier.Name;
                        break;
                    case "Both":
                        if (parModifier.NameKitchen.Trim().Length > 0)
                            result = parModifier.Name + "\n   (" + parModifier.NameKitchen + ")";
                        else
                            result = parModifier.Name;
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return result;
        }
        private string getSpecialMemoNameToKitchen(InvoiceItemModifier parinvoiceItemModifier)
        {
            string result = "";
            try
            {
                // Special memos use KitchenName for "Kitchen Name" when it is not blank. For
                // "Both" they print only Name, because a memo has no separate catalog entry.
                switch (QuateRio.Common.Store.KDS_Option1)
                {
                    case "Primary Name":
                        result = parinvoiceItemModifier.Name;
                        break;
                    case "Kitchen Name":
                        if (parinvoiceItemModifier.KitchenName.Trim().Length > 0)
                            result = parinvoiceItemModifier.KitchenName;
                        else
                            result = parinvoiceItemModifier.Name;
                        break;
                    case "Both":
                        result = parinvoiceItemModifier.Name;
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return result;
        }

    }//Class
}//NameSpace
