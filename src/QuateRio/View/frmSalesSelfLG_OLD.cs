/*
 * Runs a self-service sales screen for company members. The constructor narrows the global menu
 * data to this station's benefit items, and Load turns up to five of them into item buttons. Each
 * button click adds a one-quantity InvoiceItem to invoiceItemList, rebinds the grid and rewrites
 * the total labels. Pay then runs in order: scan the ID card, look up the member and the benefit
 * and meal-card balances, build the invoice from the label texts, and split the amount into
 * tenders in payDetailsList. After that, payAllDone and savePaymentToDB write everything out and
 * the screen is reset. Because the labels carry totals from calculateTotal to the invoice, totals
 * must be recalculated before paying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using Zen.Barcode;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    public partial class frmSalesSelfLG_OLD : Form
    {
        #region Data

        /// <summary>
        /// Starts as the global category list. The constructor narrows it to the visible categories
        /// assigned to this self-service station.
        /// </summary>
        private List<MenuCategory> menuCategoryList = new List<MenuCategory>();
        /// <summary>
        /// Full global service item list. bMenu_Click finds clicked items by ID here, and
        /// getTax_Calculate reads tax rates from it for lines whose Kind is not 11.
        /// </summary>
        private List<ServiceItem> serviceItemList = new List<ServiceItem>();
        /// <summary>
        /// Items offered on the buttons, in category order. Entry i is shown on itemButtons[i].
        /// </summary>
        private List<ServiceItem> currentStationItemsList = new List<ServiceItem>();

        private List<ModifierGroup> modGroupList = new List<ModifierGroup>();
        private List<Modifier> modifierList = new List<Modifier>();

        /// <summary>
        /// Global inventory items. getTax_Calculate reads tax rates from this list for lines whose
        /// Kind is 11.
        /// </summary>
        private List<ServiceItem> inventoryItemList = new List<ServiceItem>();
        /// <summary>
        /// Inventory items flagged SelfOrderItem within this station's categories, gathered in the
        /// constructor.
        /// </summary>
        private List<ServiceItem> currentStationinventoryItemList = new List<ServiceItem>();

        /// <summary>
        /// Buttons in display order, filled by createListforButtons. fillMenuButtons assigns items
        /// to them by index.
        /// </summary>
        private List<SimpleButton> itemButtons = new List<SimpleButton>();

        /// <summary>
        /// Its DispOrder is copied into every new line's CategoryDisplayOrder.
        /// </summary>
        private MenuCategory currentCategory = new MenuCategory();
        /// <summary>
        /// The item last resolved from a button click. btnDeleteItem_Click sets it to null.
        /// </summary>
        private ServiceItem currentItem = new ServiceItem();
        private List<Modifier> currentItemModifierList = new List<Modifier>();
        /// <summary>
        /// Reset to an empty list on every item click and on reset, and exposed through the
        /// property below.
        /// </summary>
        private List<InvoiceItemModifier> currentInvoiceItemModifierList;
        public List<InvoiceItemModifier> CurrentInvoiceItemModifierList
        {
            get { return currentInvoiceItemModifierList; }
            set { currentInvoiceItemModifierList = value; }
        }
        /// <summary>
        /// Lines of the order being built. showVirtualInvoice replaces it with a BindingList
        /// wrapper that is also the grid's data source, so the grid and this field share one list.
        /// </summary>
        private BindingList<InvoiceItem> invoiceItemList = new BindingList<InvoiceItem>();

        /// <summary>
        /// Tenders for the current payment. btnPay_Click fills it, and payAllDone and
        /// savePaymentToDB read it.
        /// </summary>
        private List<PaymentDetails> payDetailsList = new List<PaymentDetails>();
        /// <summary>
        /// Order header. initInvoiceObjectForQuickOrder fills it, btnPay_Click adjusts it, and
        /// payAllDone saves it.
        /// </summary>
        private Invoice invoice = new Invoice();
        private Payment payment = new Payment();
        private BarCodeListener ScannerListener;
        /// <summary>
        /// ID of the last clicked item, or -1 when there is none.
        /// </summary>
        private int intCurrentMenuID = -1;

        /// <summary>
        /// Replaced by the first member found for the scanned card in checkBenefitBalance. The
        /// balance checks and invoice.CustomerID read it.
        /// </summary>
        private CompanyMember currentCompanyMember = new CompanyMember();
        /// <summary>
        /// Tax totals for the whole order. calculateTotal rebuilds these from zero on every call.
        /// </summary>
        private decimal decTax = 0.0M;
        private decimal decTax1 = 0.0M;
        private decimal decTax2 = 0.0M;
        private decimal decTax3 = 0.0M;
        private decimal decTaxExempt = 0.0M;
        /// <summary>
        /// Counts clicks and double clicks on lblExit. Both handlers share it, and the exit prompt
        /// appears when it reaches exactly 5.
        /// </summary>
        private int iExitCount = 0;

        /// <summary>
        /// Its ID becomes invoice.CreateEmp. getOwnerEmployeeInfo sets it to the employee with the
        /// highest LevelTotal.
        /// </summary>
        Employee PageCurrentEmployee = new Employee();
        /// <summary>
        /// Card number accepted from the ID card scan. It is shown on btnTitle and stored in
        /// invoice.SOption2 when a benefit is applied.
        /// </summary>
        private string CSN_Number = "";

        /// <summary>
        /// Payment split worked out in btnPay_Click. Covered holds the benefit amounts paid by the
        /// company benefit, CoveredRest holds what remains of benefit items, and NotBenefitCovered
        /// holds the amount for the other items.
        /// </summary>
        private decimal dBenefitCovered = 0;
        private decimal dBenefitCoveredRest = 0;
        private decimal dNotBenefitCovered = 0;
        private decimal dDailyBenefitBalance = 0;
        private decimal dMealCardBalance = 0;
        #endregion

        #region constructors
        public frmSalesSelfLG_OLD()
        {
            // Must run first, because createListforButtons reads the bMenu fields it creates.
            InitializeComponent();

            // These assignments share the global lists; the FindAll calls below then build new
            // lists from them.
            menuCategoryList = Global.pos.menuCategoryList;
            serviceItemList = Global.pos.serviceItemList;
            inventoryItemList = QuateRio.Common.Global.pos.inventoryItemList;
            modGroupList = Global.pos.modGroupList;
            modifierList = Global.pos.modifierList;

            // Keeps categories with HideOption 0 whose SelfStationNo, as text, equals the station
            // name. For example, SelfStationNo 2 matches a station named "2".
            menuCategoryList = menuCategoryList.FindAll(delegate (MenuCategory x) { return x.HideOption == 0 && x.SelfStationNo.ToString() == StationSetting.StationName; }).ToList();

            foreach (MenuCategory category in menuCategoryList)
            {
                // Only company-benefit items of the category can appear on the buttons.
                List<ServiceItem> itemInCurrLevel = serviceItemList.FindAll(delegate (ServiceItem x) { return x.CategoryID == category.ID && x.CompanyBenefitItem == true; }).ToList();

                // Concat appends each category's items after the previous ones, so button order
                // follows category order and then list order.
                currentStationItemsList = currentStationItemsList.Concat(itemInCurrLevel).ToList();


                // Inventory items are gathered separately, keeping only those flagged for
                // self-ordering.
                List<ServiceItem> invItemInCurrLevel = inventoryItemList.FindAll(delegate (ServiceItem x) { return x.CategoryID == category.ID && x.SelfOrderItem == true; }).ToList();
                currentStationinventoryItemList = currentStationinventoryItemList.Concat(invItemInCurrLevel).ToList();
            }
            // Fixes which buttons exist before Load assigns items to them.
            createListforButtons();
        }
        #endregion

        #region functions

        /// <summary>
        /// Captions must be set before the form is shown. Hiding the charge column then leaves the
        /// cancel and pay buttons.
        /// </summary>
        private void frmSalesSelfLG_Load(object sender, EventArgs e)
        {
            fillMenuButtons();
            checkCharging();
        }

        private void frmSalesSelfLG_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the second column of tlPay, which holds btnCharging, to 0 percent so the CHARGE
        /// CARD button collapses. Any exception is rethrown to the Load handler.
        /// </summary>
        private void checkCharging()
        {
            try
            {
                tlPay.ColumnStyles[1].Width = 0;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// The order here is the order items fill the buttons, which caps the screen at five items.
        /// bMenu6 is not added, so it keeps its designer Visible = false.
        /// </summary>
        private void createListforButtons()
        {
            itemButtons.Add(bMenu1);
            itemButtons.Add(bMenu2);
            itemButtons.Add(bMenu3);
            itemButtons.Add(bMenu4);
            itemButtons.Add(bMenu5);
        }

        /// <summary>
        /// Hidden exit. Exactly five presses, counted together with lblExit_Click, bring up a
        /// Yes/No prompt, and the count then starts again from zero.
        /// </summary>
        private void lblExit_DoubleClick(object sender, EventArgs e)
        {
            iExitCount++;
            if (iExitCount == 5)
            {
                iExitCount = 0;
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "  Information";

                args.Text = "*                         Do you want to exit ?                        *" + "\n\n";

                args.Buttons = new System.Windows.Forms.DialogResult[] {
                    DialogResult.Yes, DialogResult.No };

                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.Yes)
                {
                    // The main form opens with AutoSelfScreen 9999.
                    frmMainNew frmLogin = new frmMainNew();
                    frmLogin.AutoSelfScreen = 9999;

                    // This form is only hidden, and it closes once the opened form closes.
                    frmLogin.Closed += (s, args1) => Close();
                    frmLogin.Show();

                    this.Hide();
                }
            }
        }

        /// <summary>
        /// For each of the first min(item count, button count) items, sets a wrapped caption, the
        /// item ID and the colour. For example, seven items and five buttons fill five buttons.
        /// </summary>
        private void fillMenuButtons()
        {
            try
            {
                string strButtonName = "";
                int FontSizeOffset = 0;
                // Both bounds are needed because the item list and the button list can differ in
                // length.
                for (int i = 0; i < currentStationItemsList.Count && i < itemButtons.Count; i++)
                {
                    strButtonName = getButtonName(currentStationItemsList[i]).Trim();
                    // The wrap width comes from bMenu1 and is used for every button, since all
                    // five share the same size and font.
                    if (Int32.TryParse(bMenu1.Width.ToString(), out int wrapWidth))
                    {
                        // A line fits when its rendered width in bMenu1's font is less than the
                        // button width minus FontSizeOffset, which is 0 here.
                        Predicate<string> stringMeasurementMethod = s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth - FontSizeOffset;
                        strButtonName = WordWrapperExtension.WordWrap(strButtonName, stringMeasurementMethod);
                    }
                    else
                        strButtonName = string.Empty;

                    itemButtons[i].Text = strButtonName;
                    // The ToolTip carries the item ID as text; bMenu_Click parses it back to find
                    // the item.
                    itemButtons[i].ToolTip = currentStationItemsList[i].ID.ToString();
                    itemButtons[i].Visible = true;

                    // A blank caption hides the button, and bMenu_Click also ignores buttons with
                    // empty text.
                    if (strButtonName.Trim() == "")
                        itemButtons[i].Visible = false;

                    // BackColor and BackColor2 get the same colour, so the button's gradient shows
                    // as one solid colour.
                    itemButtons[i].Appearance.BackColor = Util.ColorConverter(currentStationItemsList[i].ButtonColor);
                    itemButtons[i].Appearance.BackColor2 = Util.ColorConverter(currentStationItemsList[i].ButtonColor);
                }

            }
            catch (Exception ex)
            {
                // An exception stops the loop, so any later buttons keep their designer text and
                // stay hidden.
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Picks the caption from the item's ShowNameOnButton flag, unless the store option is "2",
        /// which overrides it. If an exception occurs, it shows the message and returns an empty
        /// string.
        /// </summary>
        private string getButtonName(ServiceItem parServiceItem)
        {
            string strButtonName = "";
            try
            {
                string strShowOption = parServiceItem.ShowNameOnButton == true ? "1" : "0";
                if (QuateRio.Common.Store.ShowButtonNameOption == "2")
                {
                    strShowOption = QuateRio.Common.Store.ShowButtonNameOption;
                }
                switch (strShowOption)
                {
                    //show real name
                    case "0":
                        strButtonName = parServiceItem.Name;
                        break;
                    //show name button
                    case "1":
                        // NameButton counts only when it has non-blank text. For example, "  "
                        // trims to length 0, so Name is used instead.
                        if (parServiceItem.NameButton.Trim().Length > 0)
                            strButtonName = parServiceItem.NameButton;
                        else
                            strButtonName = parServiceItem.Name;

                        break;

                    //both
                    case "2":
                        // Option "2" joins both names with one space, for example Name "Salad" and
                        // NameButton "Large" give "Salad Large".
                        strButtonName = parServiceItem.Name + " " + parServiceItem.NameButton;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return strButtonName;
        }
        #endregion

        #region sales functions
        /// <summary>
        /// Adds one unit of the clicked item as a new order line, then rebinds the grid and
        /// recalculates totals.
        /// </summary>
        private void bMenu_Click(object sender, EventArgs e)
        {
            try
            {

                SimpleButton btnItem = (SimpleButton)sender;
                if (invoiceItemList == null)
                {
                    return;
                }
                int iQty = 1;
                // Buttons hidden for a blank caption have empty text and are ignored here.
                if (string.IsNullOrEmpty(btnItem.Text))
                    return;
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                // The ID set by fillMenuButtons comes back out of the ToolTip.
                intCurrentMenuID = Convert.ToInt32(btnItem.ToolTip);
                // FindLast means the last matching entry wins when several items share an ID.
                currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == intCurrentMenuID; });
                currentItem.Quantity = "1";
                if (currentItem != null)
                {
                    InvoiceItem invItem = new InvoiceItem();
                    invItem.ID = currentItem.ID.ToString();
                    invItem.Name = currentItem.Name;
                    invItem.CategoryID = currentItem.CategoryID;
                    invItem.CategoryDisplayOrder = (int)currentCategory.DispOrder;
                    // Name2Option is 1 when the item shows its button name.
                    invItem.Name2Option = (bool)currentItem.ShowNameOnButton == true ? 1 : 0;
                    invItem.NameOriginal = currentItem.Name;
                    invItem.MenuID = currentItem.ID;
                    invItem.IsVoid = false;
                    invItem.Refund = false;
                    invItem.RefundThisTime = false;
                    invItem.Kind = 0;

                    // Inventory items are tagged with IOption1 = 11, and payAllDone posts a stock
                    // movement for every line with that tag.
                    if (currentItem.InventoryItem == true)
                    {
                        invItem.IOption1 = 11;
                    }

                    invItem.Ext1 = "";
                    invItem.Ext2 = "";
                    invItem.ExtInt1 = -1;
                    // ExtInt2 is the line's 1-based position when it was added; for example, the
                    // third line gets 3. Deleting a line does not renumber the others.
                    invItem.ExtInt2 = invoiceItemList.Count + 1;

                    //karaoke
                    invItem.Karaoke = currentItem.Karaoke;
                    invItem.K_Option2 = currentItem.K_Option2;
                    invItem.K_Prorate = currentItem.K_Prorate;
                    invItem.K_UnitPrice = currentItem.K_UnitPrice;
                    invItem.K_WarmMinute = currentItem.K_WarmMinute;
                    invItem.K_Round = currentItem.K_Round;
                    invItem.K_Prepaid = currentItem.K_Prepaid;
                    invItem.DepositAmount = 0;
                    invItem.DepositGiftAmount = 0;
                    invItem.DepositType = 0;
                    invItem.K_AskReservedHours = currentItem.K_AskReservedHours;

                    invItem.CompanyItem = currentItem.CompanyItem;

                    invItem.Price = currentItem.Price;
                    invItem.BenefitAmount = currentItem.BenefitAmount;
                    invItem.Refund = false;
                    invItem.RefundThisTime = false;
                    invItem.Quantity = iQty;
                    invItem.Quantity2 = iQty;
                    // Price times one. calculateTotal later recomputes Subtotal to include
                    // discount and upcharge.
                    invItem.Subtotal = invItem.Price * iQty;
                    invItem.Upcharge = 0;
                    invItem.Description = invItem.Description;
                    invItem.Description2 = invItem.Description2;
                    invItem.H = "";

                    invItem.Modifiers = null;
                    invItem.Active = true;
                    invItem.NewOrEdit = 0;
                    invItem.Tax1 = getTax_Calculate(invItem, "1");
                    invItem.Tax2 = getTax_Calculate(invItem, "2");
                    invItem.Tax3 = getTax_Calculate(invItem, "3");
                    // The line tax is the sum of the three parts, and calculateTotal recomputes
                    // them all again right after.
                    invItem.Tax = invItem.Tax1 + invItem.Tax2 + invItem.Tax3;

                    //add seat#
                    invItem.GuestNo = 1;

                    // The steps run in order: add the line, rebind, refresh the labels, then focus
                    // the last row so Cancel Item acts on the newest line.
                    invoiceItemList.Add(invItem);
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    gridView1.MoveLast();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns one of the three tax parts for a line, chosen by parSort "1", "2" or "3". The
        /// taxable base is quantity × (price − discount) + upcharge, optionally reduced by a "$" or
        /// "%" discount. A "%" rule gives base × rate / 100; any other rule returns the rate itself
        /// as a flat amount, whatever the quantity.
        /// </summary>
        private decimal getTax_Calculate(InvoiceItem parInvoiceItem, string parSort, string parDiscountType = "", decimal parDiscountAmount = 0)
        {
            decimal dTax = 0;
            decimal dTaxRate = 0;
            // Gift-card lines (Kind 5) keep their stored Tax as tax 1 and get zero for taxes 2 and
            // 3.
            if (parInvoiceItem.Kind == 5 && parSort == "1") //gift card
            {
                return parInvoiceItem.Tax;
            }
            else if (parInvoiceItem.Kind == 5 && parSort != "1") //gift card, tax2,3 not apply
            {
                return 0;
            }
            try
            {
                // Example: quantity 2, price 5.00, discount 0 and upcharge 1.00 give a base of
                // 11.00.
                dTax = parInvoiceItem.Quantity * (parInvoiceItem.Price - parInvoiceItem.Discount) + parInvoiceItem.Upcharge; //upcharge always apply to taxable
                ServiceItem itemTax;
                // SingleOrDefault throws if two items share the ID. The catch below then shows the
                // error and returns 0.
                if (parInvoiceItem.Kind == 11)
                    itemTax = inventoryItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                else
                    itemTax = serviceItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);

                //find discount amount and reference it then deduct after calculate
                if (parDiscountType == "$")
                {
                    // A "$" discount larger than the base clamps the base at zero instead of
                    // making it negative.
                    if ((dTax - parDiscountAmount) >= 0)
                        dTax = dTax - parDiscountAmount;
                    else
                        dTax = 0;
                }
                else if (parDiscountType == "%")
                {
                    // Example: a 10 percent discount on a base of 11.00 gives 11.00 − 1.10 = 9.90.
                    dTax = dTax - (dTax * parDiscountAmount * Convert.ToDecimal(.01));
                }

                // An item that cannot be found is treated as free of tax.
                if (itemTax == null)  //free item
                    return 0;
                switch (parSort)
                {
                    case "1":
                        // Example: a base of 11.00 at rate 8 with rule "%" gives 0.88; under a
                        // flat rule, the same item returns 8.
                        dTaxRate = itemTax.Tax1;
                        if (Store.Tax1Rule == "%")
                            dTax = dTax * dTaxRate * Convert.ToDecimal(.01);
                        else
                            dTax = dTaxRate;
                        break;
                    case "2":
                        dTaxRate = itemTax.Tax2;
                        if (Store.Tax2Rule == "%")
                            dTax = dTax * dTaxRate * Convert.ToDecimal(.01);
                        else
                            dTax = dTaxRate;
                        break;
                    case "3":
                        dTaxRate = itemTax.Tax3;
                        if (Store.Tax3Rule == "%")
                            dTax = dTax * dTaxRate * Convert.ToDecimal(.01);
                        else
                            dTax = dTaxRate;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                dTax = 0;
            }
            return dTax;
        }

        /// <summary>
        /// Rebinds the grid to the given lines for parSort "Sales". Any other value only clears the
        /// selection.
        /// </summary>
        private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem, string parSort)
        {
            try
            {
                int focusRow = ((GridView)gcSales.MainView).FocusedRowHandle;
                // A BindingList built from a list wraps that list instead of copying it, so
                // invoiceItemList and the grid share one set of lines.
                BindingList<InvoiceItem> virtualItemList = new BindingList<InvoiceItem>(parInvoiceItem);

                switch (parSort)
                {
                    case "Sales":
                        invoiceItemList = virtualItemList;
                        // Setting the source to null first forces the grid to drop its old binding
                        // and read the lines again.
                        gcSales.DataSource = null;
                        gcSales.DataSource = virtualItemList;
                        break;
                    case "Order History":
                        break;
                    default:
                        break;
                }
                // Clearing the selection makes gridView1_RowCellStyle stop highlighting the
                // focused row.
                gridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes each line's subtotal and taxes, sums them, and writes the totals into the
        /// labels. initInvoiceObjectForQuickOrder and totalAmountDue later read these totals back
        /// from the label texts.
        /// </summary>
        private void calculateTotal(string parSort)
        {
            decimal dSubtotal = 0;
            decimal dGiftAmount = 0;
            decimal dTotal = 0;
            decimal dTax = 0;
            decimal dPriceTotal = 0;
            decimal dTip = 0;
            decimal dBalance = 0;
            decimal dUpcharge = 0;
            decimal dDiscount = 0;
            decimal dSurcharge = 0;
            decimal dDiscount2 = 0;
            decimal dFinalTotal = 0;

            // The tax fields are zeroed first, because the loop adds to them.
            decTax = 0;
            decTax1 = 0;
            decTax2 = 0;
            decTax3 = 0;
            decTaxExempt = 0;

            try
            {

                foreach (InvoiceItem item in invoiceItemList)
                {
                    dDiscount += 0;
                    // The price total uses price × quantity without the line discount; upcharges
                    // are added separately through dUpcharge.
                    dPriceTotal += item.Price * item.Quantity;
                    dBalance += item.Balance;
                    dUpcharge += item.Upcharge;
                    dSurcharge += 0;
                    dDiscount2 += 0;

                    // Subtotal is rebuilt on every call, so it always reflects the current
                    // discount and upcharge.
                    item.Subtotal = item.Quantity * (item.Price - item.Discount) + item.Upcharge;
                    item.Tax1 = getTax_Calculate(item, "1");
                    item.Tax2 = getTax_Calculate(item, "2");
                    item.Tax3 = getTax_Calculate(item, "3");
                    item.Tax = item.Tax1 + item.Tax2 + item.Tax3;
                    item.TaxExempt = 0;

                    decTax1 += item.Tax1;
                    decTax2 += item.Tax2;
                    decTax3 += item.Tax3;
                    decTax += item.Tax;
                    decTaxExempt += item.TaxExempt;
                }

                // Rounds to cents with midpoint away from zero, for example 0.125 becomes 0.13.
                decTax = Math.Round(decTax, 2, MidpointRounding.AwayFromZero);
                //Tax exempt
                if (decTax < 0.009999999M)
                {
                    // When the rounded tax is below one cent (0.00 or negative), every line's
                    // taxes and all tax totals are set to zero.
                    foreach (InvoiceItem item in invoiceItemList)
                    {
                        item.Tax = item.Tax1 = item.Tax2 = item.Tax3 = 0;
                    }
                    decTax = decTax1 = decTax2 = decTax3 = 0;
                }

                dGiftAmount = 0;
                // The discount, surcharge, tip and gift amounts stay 0 in this screen, so the
                // total is the price total plus upcharges.
                dTotal = dPriceTotal + dUpcharge - dDiscount;
                dTip = 0;

                // With Store.RoundUp 1, the final total is raised to the next whole unit, for
                // example 12.34 becomes 13.00.
                dFinalTotal = dTotal - dDiscount2 + dSurcharge + decTax + dTip;

                //calculate roundup
                if (Store.RoundUp == 1)
                    dFinalTotal = Math.Ceiling(dFinalTotal);

                // These labels use the invariant "0.00" format so that the invariant-culture
                // Convert.ToDecimal calls that read them back can parse them.
                lTotal.Text = dTotal.ToString("0.00", CultureInfo.InvariantCulture);
                lTax.Text = decTax.ToString("0.00", CultureInfo.InvariantCulture);
                // The tax parts are written with the current culture's ToString.
                // initInvoiceObjectForQuickOrder parses them back with the current culture, so
                // both sides match.
                lTax1.Text = Convert.ToDecimal(decTax1).ToString();
                lTax2.Text = Convert.ToDecimal(decTax2).ToString();
                lTax3.Text = Convert.ToDecimal(decTax3).ToString();
                lTaxExempt.Text = decTaxExempt.ToString("0.00", CultureInfo.InvariantCulture);
                lFinalPrice.Text = dFinalTotal.ToString("0.00", CultureInfo.InvariantCulture);

                switch (parSort)
                {
                    case "Sales":
                        // For "Sales", the same final total is computed and written again.
                        dFinalTotal = dTotal - dDiscount2 + dSurcharge + decTax + dTip;

                        //calculate roundup
                        if (Store.RoundUp == 1)
                            dFinalTotal = Math.Ceiling(dFinalTotal);
                        lFinalPrice.Text = dFinalTotal.ToString("0.00", CultureInfo.InvariantCulture);
                        break;
                    case "Order History":
                        break;

                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Clears the whole order and the card state.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                resetForNewOrders();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Runs checkout: up to three ID-card scans, then the member and balance lookup, building
        /// the invoice, the payment split, saving, and a reset. If the scan or the credit card
        /// dialog is cancelled, nothing is saved and the order stays on screen.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                int iCount = 0;
                // Each attempt opens a new scan dialog. Cancel stops checkout, ResultCode 1000
                // accepts the card, and any other result counts as a failed try.
                for (int i = 0; i < 3; i++)
                {
                    frmSalesSelfScanIDCard SelfScanIDCard = new frmSalesSelfScanIDCard();
                    SelfScanIDCard.ShowDialog();

                    if (SelfScanIDCard.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        if (SelfScanIDCard.ResultCode == 1000) //right
                        {
                            CSN_Number = SelfScanIDCard.Result;
                            btnTitle.Text = CSN_Number;
                            break;
                        }
                        else
                        {
                            iCount = i + 1;
                        }
                    }
                }

                // iCount reaches 3 only when all three scans fail. For example, fail, fail, then
                // success leaves iCount at 2 and checkout goes on.
                if (iCount >= 3)
                    return;

                // A fresh tender list and member are set before the lookup, so nothing carries
                // over from an earlier attempt.
                payDetailsList = new List<PaymentDetails>();
                currentCompanyMember = new CompanyMember();

                // The order matters: checkBenefitBalance sets currentCompanyMember, whose ID
                // checkMealCardBalance then uses.
                checkBenefitBalance(CSN_Number);
                checkMealCardBalance(currentCompanyMember.ID);
                // The "C" format uses the current culture's currency style.
                lblMessage.Text = currentCompanyMember.FullName + " : " + currentCompanyMember.BenefitBalance.ToString("C");

                // Built after the member lookup so that CustomerID is set. It reads Tax and Total
                // from the labels as calculateTotal last wrote them.
                initInvoiceObjectForQuickOrder();

                bool bBenefitExists;
                bBenefitExists = invoiceItemList.Any(x => x.BenefitAmount > 0);

                dBenefitCovered = 0;
                dBenefitCoveredRest = 0;
                dNotBenefitCovered = 0;

                if (bBenefitExists == true)
                {
                    if (currentCompanyMember.BenefitBalance == 0)
                    {
                        // Either branch counts the whole displayed total, less the invoice tax
                        // that is added below, as not covered by the benefit.
                        if (currentCompanyMember.MealCardBalance >= totalAmountDue())
                        {
                            dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                        }
                        else
                        {
                            dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                        }
                    }
                    else
                    {
                        // With benefit balance left, each benefit item is compared with the
                        // member's balance as it stood before the loop, since the loop never
                        // lowers it. Example: balance 10, a 12.00 item with benefit 8 adds 8 to
                        // Covered and 4 to CoveredRest, and a 3.00 non-benefit item adds 3 to
                        // NotBenefitCovered.
                        foreach (InvoiceItem invItem in invoiceItemList)
                        {
                            if (invItem.BenefitAmount > 0)
                            {
                                if (currentCompanyMember.BenefitBalance >= invItem.BenefitAmount)
                                {
                                    dBenefitCovered += invItem.BenefitAmount;
                                    dBenefitCoveredRest += invItem.Price - invItem.BenefitAmount;
                                    // Covered lines are marked as paid by the benefit, with
                                    // PaidOther1 set to the benefit amount and count 1.
                                    invItem.PaidOther1 = invItem.BenefitAmount;
                                    invItem.C_Other1 = 1;
                                }
                                else
                                {
                                    dBenefitCoveredRest += invItem.Price;
                                }
                            }
                            else
                                dNotBenefitCovered += invItem.Price;
                        }
                    }
                }
                else
                {
                    // Without benefit items, the displayed total less the invoice tax counts as
                    // not covered, in both branches of the meal-card comparison.
                    if (currentCompanyMember.MealCardBalance >= totalAmountDue())
                    {
                        dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                    }
                    else
                    {
                        dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                    }
                }

                // A benefit tender row is recorded with Ext3 "ID Card", PayType 31 and PayType2
                // 77, and the invoice is marked as company-paid under the scanned card.
                if (dBenefitCovered > 0)
                {
                    PaymentDetails payDetails = new PaymentDetails();

                    payDetails.AmountDue = dBenefitCovered;
                    payDetails.Paid = dBenefitCovered;
                    payDetails.Change = 0;
                    payDetails.Tax = 0;
                    payDetails.Subtotal = dBenefitCovered;
                    payDetails.Ext3 = "ID Card";
                    payDetails.PayType = 31;
                    payDetails.PayType2 = 77;

                    payDetailsList.Add(payDetails);

                    invoice.PaidMethod = "ID_Card";
                    invoice.PaidOther1 = dBenefitCovered;
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered;
                }
                // The meal card pays when its balance covers what the benefit does not plus tax.
                // Example: balance 20.00, rest 4.00, not covered 3.00 and tax 0.56 give a
                // deduction of 7.56 and 12.44 remaining.
                if (currentCompanyMember.MealCardBalance >= (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax))
                {
                    decimal dDeduct = dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax;
                    PaymentDetails payDetails = new PaymentDetails();
                    // The meal-card tender amount is the invoice total less the benefit-covered
                    // part.
                    payDetails.AmountDue = invoice.Total - dBenefitCovered;
                    payDetails.Paid = invoice.Total - dBenefitCovered;
                    payDetails.Change = 0;
                    payDetails.Tax = 0;
                    payDetails.Subtotal = invoice.Total - dBenefitCovered;
                    payDetails.Ext3 = "Meal Card";
                    payDetails.PayType = 41;
                    payDetails.PayType2 = 0;

                    payDetailsList.Add(payDetails);

                    CompanyMemberMealCardTr cmMealCardTrs = new CompanyMemberMealCardTr();
                    cmMealCardTrs.Action = 1;
                    cmMealCardTrs.Active = true;
                    cmMealCardTrs.Comment = "";
                    cmMealCardTrs.MemberID = currentCompanyMember.ID;
                    cmMealCardTrs.EmpID = -1;
                    cmMealCardTrs.SOption1 = currentCompanyMember.CSN;
                    cmMealCardTrs.OrderID = invoice.OrderID;
                    cmMealCardTrs.StoreID = Convert.ToInt32(Store.StoreID); ;
                    cmMealCardTrs.TrDate = DateTime.Now;
                    cmMealCardTrs.UsedAmount = dDeduct;
                    cmMealCardTrs.TrKind = 2;

                    cmMealCardTrs.RemainAmount = currentCompanyMember.MealCardBalance - cmMealCardTrs.UsedAmount;
                    // A return of 0 from the local save is treated as failure and its message is
                    // shown; checkout still continues.
                    if (cmMealCardTrs.saveMealCardTrToDB(0) == 0)
                    {
                        MessageBox.Show(cmMealCardTrs.ErrorMessage);
                    }

                    List<CompanyMemberMealCardTr> lstCmMealCardTrs = new List<CompanyMemberMealCardTr>();
                    lstCmMealCardTrs.Add(cmMealCardTrs);
                    // The same transaction is also sent to the cloud database. A false result is
                    // treated as failure and its message is shown.
                    bool bHaveErr = cmMealCardTrs.addMealCardTrToCloudDB(lstCmMealCardTrs);

                    if (bHaveErr == false)
                    {
                        MessageBox.Show(cmMealCardTrs.ErrorMessage);
                    }

                    // The invoice records the meal-card deduction in PaidOther2 and the benefit
                    // amount in PaidOther1.
                    invoice.PaidOther2 = dDeduct;
                    invoice.PaidOther1 = dBenefitCovered;

                }
                else if (currentCompanyMember.MealCardBalance < (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax))
                {
                    // When the meal card falls short, the rest goes to a credit card dialog for
                    // the total less the benefit-covered part. Cancelling it ends checkout before
                    // anything is saved.
                    frmSalesSelfPayCreditCard payCreditCard = new frmSalesSelfPayCreditCard();
                    payCreditCard.Amount = invoice.Total - dBenefitCovered;
                    payCreditCard.ShowDialog();

                    if (payCreditCard.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        PaymentDetails payDetails = new PaymentDetails();
                        payDetails.AmountDue = invoice.Total - dBenefitCovered;
                        payDetails.Paid = invoice.Total - dBenefitCovered;
                        payDetails.Change = 0;
                        payDetails.Tax = 0;
                        payDetails.Subtotal = invoice.Total - dBenefitCovered;
                        payDetails.Ext3 = "";
                        // A card tender is recorded as PayType 2.
                        payDetails.PayType = 2;
                        payDetails.PayType2 = 0;
                        payDetailsList.Add(payDetails);
                    }
                }

                // The order matters: payAllDone saves the invoice and its lines, savePaymentToDB
                // saves the tender history, and only then is the screen cleared.
                payAllDone();
                savePaymentToDB();

                resetForNewOrders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the final total back from lFinalPrice, removing any "$" and parsing with the
        /// invariant culture. A parse failure is rethrown to the caller.
        /// </summary>
        private decimal totalAmountDue()
        {
            decimal dTotal = 0;
            try
            {
                // An empty label is first set to "0.00", so it parses to 0.
                if (lFinalPrice.Text == "")
                    lFinalPrice.Text = "0.00";

                dTotal = Convert.ToDecimal(lFinalPrice.Text.ToString().Replace("$", ""), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                throw;
            }


            return dTotal;
        }

        /// <summary>
        /// Loads the member for the card number and restores the daily benefit when a full day has
        /// passed since it was last used.
        /// </summary>
        private void checkBenefitBalance(string parCSN)
        {            
            try
            {
                List<CompanyMember> memberList = new List<CompanyMember>();
                CompanyMember member = new CompanyMember();
                member.GetCompanyMembersInfo(memberList, parCSN);

                if (memberList != null && memberList.Count > 0)
                {
                    // Only the first match is used. If none is found, currentCompanyMember stays
                    // as btnPay_Click set it.
                    currentCompanyMember = memberList[0];                    
                }

                if (currentCompanyMember.ID > 0)
                {
                    // TimeSpan.Days counts whole 24-hour periods. For example, a use 15 hours ago
                    // gives 0, and no reset happens.
                    if ((DateTime.Now - currentCompanyMember.BenefitUsedDate).Days > 0)
                    {
                        // The balance is refilled to the full BenefitAmount, and the use date
                        // moves to now.
                        currentCompanyMember.BenefitBalance = currentCompanyMember.BenefitAmount;
                        currentCompanyMember.BenefitUsedDate = DateTime.Now;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the member's meal-card balance to the RemainAmount of the first transaction
        /// returned, or 0 when there is none.
        /// </summary>
        private void checkMealCardBalance(int parMemberID)
        {
            try
            {
                List<CompanyMemberMealCardTr> listMealCardTr = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr mealCardTr = new CompanyMemberMealCardTr();
                // The search runs from three years back to tomorrow, so transactions made today
                // are included.
                mealCardTr.GetMearCardTrInfo(listMealCardTr, parMemberID, 0, DateTime.Now.AddYears(-3), DateTime.Now.AddDays(1));
                if (listMealCardTr != null && listMealCardTr.Count > 0)
                {
                    currentCompanyMember.MealCardBalance = listMealCardTr[0].RemainAmount;
                }
                else
                {
                    currentCompanyMember.MealCardBalance = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Returns the screen to an empty order. The grid and the total labels are refreshed
        /// through the usual rebind and recalculation.
        /// </summary>
        private void resetForNewOrders()
        {
            iExitCount = 0;
            intCurrentMenuID = -1;

            lTotal.Text = "0.00";
            lTax.Text = "0.00";
            lFinalPrice.Text = "0.00";
            // lCompany is reset here because calculateTotal never writes to it.
            lCompany.Text = "0.00";

            btnTitle.Text = "";
            CSN_Number = "";
            intCurrentMenuID = -1;
            decTax = 0;
            decTax1 = 0;
            decTax2 = 0;
            decTax3 = 0;
            decTaxExempt = 0;

            invoice = new Invoice();
            payment = new Payment();
            // A new empty list replaces the old one, and showVirtualInvoice binds the grid to it.
            invoiceItemList = new BindingList<InvoiceItem>();
            currentItemModifierList = new List<Modifier>();
            currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
            payDetailsList = new List<PaymentDetails>();
            currentCompanyMember = new CompanyMember();

            showVirtualInvoice(invoiceItemList, "Sales");
            calculateTotal("Sales");
        }

        /// <summary>
        /// Colours the focused row's text blue while any row is selected. Once the selection is
        /// cleared, rows are drawn with their normal style.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view.SelectedRowsCount == 0)
                return;

            if (view.FocusedRowHandle == e.RowHandle)
            {
                e.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
                e.Appearance.BackColor = view.PaintAppearance.FocusedRow.BackColor;
            }
        }


        #endregion

        #region form control

        /// <summary>
        /// Removes the focused line, then rebinds and recalculates. Positions already stored in
        /// ExtInt2 are not renumbered.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                int intRowCount = ((GridView)gcSales.MainView).FocusedRowHandle;
                InvoiceItem invItemEdit = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);

                // A negative handle means no data row is focused, so nothing is removed.
                if (intRowCount < 0)
                    return;

                // Remove matches by reference, so exactly the focused line object is taken out of
                // the shared list.
                invoiceItemList.Remove(invItemEdit);
                currentItem = null;

                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
                gridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same hidden exit as the double-click handler. Both share iExitCount, so single and
        /// double clicks add to the same count of five.
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            iExitCount++;
            if (iExitCount == 5)
            {
                iExitCount = 0;
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "  Information";

                args.Text = "*                         Do you want to exit ?                        *" + "\n\n";

                args.Buttons = new System.Windows.Forms.DialogResult[] {
                    DialogResult.Yes, DialogResult.No };

                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.Yes)
                {
                    frmMainNew frmLogin = new frmMainNew();
                    frmLogin.AutoSelfScreen = 9999;

                    frmLogin.Closed += (s, args1) => Close();
                    frmLogin.Show();

                    this.Hide();
                }
            }
        }     
        #endregion

        #region database functions

        /// <summary>
        /// Fills the invoice header from store and station settings, the member, and the total
        /// labels. btnPay_Click calls it before working out the payment split, so that split can
        /// overwrite the payment fields set at the end.
        /// </summary>
        private void initInvoiceObjectForQuickOrder()
        {
            try
            {
                invoice.ID = 0;
                invoice.StoreID = Convert.ToInt32(Store.StoreID);
                invoice.StationID = Convert.ToInt32(StationSetting.StationNo);
                invoice.PaidStationID = Convert.ToInt32(StationSetting.StationNo);

                invoice.Status = 2;
                invoice.Active = true;

                // Each call creates a new OrderID, and the meal-card transaction and saved lines
                // use it.
                invoice.OrderID = Guid.NewGuid();
                // Amount, Tax, TaxExempt and Total are parsed with the invariant culture, matching
                // the "0.00" format calculateTotal writes.
                invoice.Amount = Convert.ToDecimal(lTotal.Text, CultureInfo.InvariantCulture);
                invoice.Comment = "";
                invoice.CreateDate = System.DateTime.Now;
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.CreateEmp = PageCurrentEmployee.ID;

                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;
                invoice.DiscAmount = 0;
                invoice.DiscRate = 0;
                invoice.DiscRate = 0;
                invoice.DiscRateAmt = 0;

                invoice.DiscountButtonIndex = -1;
                invoice.DiscountName = "";

                invoice.TaxExemptButtonIndex = -1;
                invoice.TaxExemptCode = "";
                invoice.TaxExemptName = "";

                invoice.GiftCardNo = "";
                invoice.Memos = "";
                invoice.OrderCancel = false;
                invoice.OrderDate = System.DateTime.Now;
                invoice.OrderEmp = -1;
                invoice.OrderHold = false;
                invoice.OrderType = 5;
                invoice.PaidBalance = 0;
                invoice.PaidCard = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCash = 0;
                invoice.PaidChange = 0;
                invoice.PaidCheck = 0;

                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidInhouse = 0;
                invoice.PaidInhouseTip = 0;

                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther3 = 0;

                invoice.PaidCouponTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;
                invoice.PaidOther3Tip = 0;

                invoice.PaidMethod = "";
                invoice.PaidTender = 0;
                invoice.PaidTip = 0;
                invoice.PaidTipType = 0;
                invoice.PaidWay = 0;
                invoice.Payment = 0;

                invoice.RoomCharge = 0;
                invoice.SplitCount = 0;
                invoice.SplitNo = 0;
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;

                invoice.Tax = Convert.ToDecimal(lTax.Text, CultureInfo.InvariantCulture);
                // The three tax parts are parsed with the current culture, matching how
                // calculateTotal wrote them.
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);

                invoice.TaxExemptNo = "";
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text, CultureInfo.InvariantCulture);

                invoice.Total = Convert.ToDecimal(lFinalPrice.Text, CultureInfo.InvariantCulture);

                invoice.VIPCardNo = "";

                // Date fields for events that have not happened get the same fixed early date.
                invoice.ModifiedDate = new DateTime(2000, 1, 1);
                invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.PaidDate = new DateTime(2000, 1, 1);
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;
                // OldOrderID starts equal to the new OrderID.
                invoice.OldOrderID = invoice.OrderID;
                invoice.ReservationID = -1;

                invoice.CancelEmpID = -1;
                invoice.CancelOrderReason = -1;
                invoice.CashierID = -1;
                invoice.CashierID2 = -1;
                invoice.Seats = 0;
                // Correct only because checkBenefitBalance has already run.
                invoice.CustomerID = currentCompanyMember.ID;
                invoice.CustomerName = "";
                invoice.SOption2 = "";

                invoice.VoidPaidDate = new DateTime(2000, 1, 1);
                invoice.VoidPaidEmp = -1;
                invoice.VoidPaidReason = "";
                invoice.RefundDate = new DateTime(2000, 1, 1);
                invoice.RefundEmp = -1;
                invoice.RefundReason = "";

                invoice.Timer = false;
                invoice.TimerID = -1;
                invoice.TimerSetPeriod = "";
                invoice.TimerStartTime = new DateTime(2000, 1, 1);
                invoice.TimerEndTime = new DateTime(2000, 1, 1);
                invoice.TimerNotifyPhoneNo = "";
                invoice.Karaoke = false;
                invoice.Timer = false;

                invoice.PaidMethod = "";
                // These are the defaults when no benefit applies. PaidOther1 is set to the whole
                // total here, and btnPay_Click replaces these values when a benefit covers part of
                // the order.
                invoice.PaidOther1 = invoice.Total;
                invoice.SOption2 = "";
                invoice.CompanyPaid= 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Chooses the employee with the highest LevelTotal, starting from the first in the list;
        /// on a tie, the earlier employee is kept. An empty list leaves a new Employee.
        /// </summary>
        private void getOwnerEmployeeInfo()
        {
            try
            {
                Employee ownerEmployee = new Employee();
                int i = 0;
                foreach (Employee employee in Global.pos.employeeList)
                {
                    if (i == 0)
                        ownerEmployee = employee;
                    if (employee.LevelTotal > ownerEmployee.LevelTotal)
                        ownerEmployee = employee;
                    i++;
                }

                PageCurrentEmployee = ownerEmployee;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the header with ID 0. When that returns "0", it marks the order's existing lines
        /// inactive and saves each line with new details. The first line that fails to save makes
        /// it return false.
        /// </summary>
        private bool saveInvoiceToDB()
        {
            try
            {
                invoice.ID = 0;
                string strReturn = invoice.saveInvoiceToDB(0, false, false, -1);
                if (strReturn == "0")
                {
                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.OrderID = invoice.OrderID;
                    string status = invoiceItem.updateItemToFalse();
                    if (status != "0")
                        MessageBox.Show(status);

                    foreach (InvoiceItem invItem in invoiceItemList)
                    {
                        // Every save gives each line a new DetailsID and copies the header's
                        // OrderID, date and creator.
                        invItem.DetailsID = Guid.NewGuid();
                        invItem.OrderID = invoice.OrderID;
                        invItem.CreateDate = invoice.CreateDate;
                        invItem.CreateEmp = invoice.CreateEmp;
                        invItem.Active = true;

                        // When the invoice tax is zero, every line's tax parts are zeroed as well,
                        // so the lines match the header.
                        if (invoice.Tax == 0)
                        {
                            decimal decZero;
                            invItem.Tax = invItem.Tax1 = invItem.Tax2 = invItem.Tax3 = decZero = 0;
                        }
                        // A line counts as printed if any of its three label flags is 1.
                        if (invItem.PrintedLabel1 == 1 || invItem.PrintedLabel2 == 1 || invItem.PrintedLabel3 == 1)
                            invItem.PrintedLabel = 1;
                        string strItemReturn = invItem.saveInvoiceItemsToDB(0);
                        invItem.NewOrEdit = 1;
                        if (strItemReturn != "0")
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Posts the tenders to the invoice, spreads the paid amounts over the lines, records stock
        /// movements, and prints a receipt. With no tenders, it returns before saving anything.
        /// </summary>
        private void payAllDone()
        {
            try
            {
                decimal dPaidCash = 0;
                decimal dPaidCard = 0;
                decimal dPaidCheck = 0;
                decimal dPaidGift = 0;
                decimal dPaidAccount = 0;
                decimal dPaidCoupon = 0;
                decimal dPaidOther1 = 0;
                decimal dTotalPaid = 0;
                decimal dTotalChange = 0;

                string strPaidMethod = "";
                if (payDetailsList.Count == 0)
                    return;
                // Each tender adds its paid-minus-change amount to the pool for its PayType. Types
                // that match none of the listed cases go to PaidOther1, and the Ext3 of the last
                // such tender becomes the paid method.
                foreach (PaymentDetails payRow in payDetailsList)
                {
                    dTotalPaid = dTotalPaid + payRow.Paid;
                    dTotalChange = dTotalChange + payRow.Change;

                    switch (payRow.PayType)
                    {
                        case (int)PaymentType.Cash:
                            dPaidCash += payRow.Paid - payRow.Change;
                            break;
                        case (int)PaymentType.Credit:
                            dPaidCard += payRow.Paid - payRow.Change;
                            break;
                        case (int)PaymentType.Check:
                            dPaidCheck += payRow.Paid - payRow.Change;
                            break;
                        case (int)PaymentType.Gift:
                            dPaidGift += payRow.Paid - payRow.Change;
                            break;
                        case (int)PaymentType.Account:
                            dPaidAccount += payRow.Paid - payRow.Change;
                            break;
                        case (int)PaymentType.Coupon:
                            dPaidCoupon += payRow.Paid - payRow.Change;
                            break;
                        default:
                            strPaidMethod = payRow.Ext3;
                            dPaidOther1 += payRow.Paid - payRow.Change;
                            break;
                    }
                }

                decimal dAdj = invoice.BCash_Adjusted == true ? invoice.PaidCashTip : 0;

                invoice.Status = 2;
                invoice.PaidCash = dPaidCash;
                invoice.PaidCard = dPaidCard;
                invoice.PaidCheck = dPaidCheck;

                // For cash-adjusted invoices, the recorded tips are taken out of the cash, card
                // and check amounts.
                if (invoice.BCash_Adjusted == true)
                {
                    invoice.PaidCash = invoice.PaidCash - invoice.PaidCashTip;
                    invoice.PaidCard = invoice.PaidCard - invoice.PaidCardTip;
                    invoice.PaidCheck = invoice.PaidCheck - invoice.PaidCheckTip;
                }

                invoice.PaidGift = dPaidGift;
                invoice.PaidAccount = dPaidAccount;
                invoice.PaidCoupon = dPaidCoupon;
                invoice.PaidOther1 = dPaidOther1;
                invoice.PaidTender = dTotalPaid;
                invoice.PaidChange = dTotalChange;
                invoice.Payment = dTotalPaid - dTotalChange;

                invoice.PaidDate = DateTime.Now;

                string strReturn = "";
                int iRetCode = 0;
                invoice.PaidMethod = strPaidMethod.Trim();
                invoice.PaidEmp = -1;
                // A failed save is logged here but shown to the user only after the lines and
                // stock movements are processed.
                strReturn = invoice.saveInvoiceToDB(iRetCode, false, true, -1);

                if (strReturn != "0")
                {
                    QuateRio.Common.Util.writeLogToFileDebug(invoice.ErrorMessage, invoice);
                }

                decimal dDiff = 0;
                foreach (InvoiceItem invItem in invoiceItemList)
                {
                    // Truncates the line tax to cents, for example 0.567 gives 0.56. Each pool is
                    // then reduced by the line amount plus this tax.
                    dDiff = Math.Truncate(invItem.Tax * 100) / 100;
                    // Every line's payment fields are cleared before being assigned again, so a
                    // re-run does not add to old values.
                    invItem.PaidCash = 0;
                    invItem.PaidCard = 0;
                    invItem.PaidOther1 = 0;
                    invItem.PaidCheck = 0;
                    invItem.PaidGift = 0;
                    invItem.PaidOther2 = 0;
                    invItem.C_Cash = 0;
                    invItem.C_Card = 0;
                    invItem.C_Check = 0;
                    invItem.C_Gift = 0;
                    invItem.C_Other1 = 0;
                    invItem.C_Other2 = 0;

                    // With method "ID Card", a single line of quantity 1 is booked entirely as
                    // PaidOther1 at its price.
                    if (invoice.PaidMethod == "ID Card" && invoiceItemList.Count == 1 && invItem.Quantity == 1)
                    {
                        invItem.PaidOther1 = invItem.Price;
                        invItem.C_Other1 = invItem.Quantity;
                    }
                    else if (invoice.PaidMethod == "ID Card" && dPaidOther1 >= invItem.Subtotal)
                    {
                        invItem.PaidOther1 = invItem.Price;
                        dPaidOther1 = dPaidOther1 - (invItem.PaidOther1 + dDiff);

                        invItem.C_Other1 = 1;

                        if (invItem.Price != invItem.Subtotal)
                        {
                            if (dPaidCash > 0)
                            {
                                invItem.PaidCash = invItem.Subtotal - invItem.PaidOther1;
                                dPaidCash = dPaidCash - invItem.PaidCash;
                                invItem.C_Cash = invItem.Quantity - 1;
                            }
                            else if (dPaidCard > 0)
                            {
                                invItem.PaidCard = invItem.Subtotal - invItem.PaidOther1;
                                dPaidCard = dPaidCard - invItem.PaidCard;
                                invItem.C_Card = invItem.Quantity - 1;
                            }
                        }
                    }
                    else if (dPaidCard > 0 && dPaidCard >= invItem.Subtotal)
                    {
                        invItem.PaidCard = invItem.Subtotal;
                        dPaidCard = dPaidCard - (invItem.PaidCard + dDiff);
                        invItem.C_Card = invItem.Quantity;
                    }
                    else if (dPaidCash > 0 && dPaidCash >= invItem.Subtotal)
                    {
                        invItem.PaidCash = invItem.Subtotal;
                        dPaidCash = dPaidCash - (invItem.PaidCash + dDiff);
                        invItem.C_Cash = invItem.Quantity;
                    }

                    invItem.OrderID = invoice.OrderID;
                    invItem.CreateDate = invoice.CreateDate;
                    // Lines are saved with option 1. A failure is shown, but the remaining lines
                    // are still saved.
                    string strdspayAllDoneItemsToDB = invItem.saveInvoiceItemsToDB(1);
                    if (strdspayAllDoneItemsToDB != "0")
                        MessageBox.Show(strdspayAllDoneItemsToDB);
                }

                // Lines of Kind 11 post a sale stock movement for their quantity. The cloud copy
                // is sent only after the local save succeeds.
                if (invoiceItemList.Where(x => x.Kind == 11).Count() > 0)
                {
                    foreach (InvoiceItem invItem in invoiceItemList)
                    {
                        if (invItem.Kind == 11)
                        {
                            Inventory inventory = new Inventory();
                            inventory.MenuID = invItem.MenuID;
                            inventory.OrderID = invoice.OrderID;
                            inventory.TrDate = DateTime.Now;
                            inventory.TrType = 1;
                            inventory.TrQty = invItem.Quantity;

                            if (inventory.saveSalesInventoryToDB() == false)
                            {
                                MessageBox.Show(inventory.ErrorMessage);
                            }
                            else
                            {
                                inventory.addSalesInventoryToCloudDB();
                            }
                        }
                    }
                }

                // Lines tagged IOption1 = 11 by bMenu_Click post the same kind of movement, also
                // linked to the line's DetailsID.
                if (invoiceItemList.Where(x => x.IOption1 == 11).Count() > 0)
                {
                    foreach (InvoiceItem invItem in invoiceItemList)
                    {
                        if (invItem.IOption1 == 11)
                        {
                            Inventory inventory = new Inventory();
                            inventory.MenuID = invItem.MenuID;
                            inventory.OrderID = invoice.OrderID;
                            inventory.OrderDetailsID = invItem.DetailsID;
                            inventory.TrDate = DateTime.Now;
                            inventory.TrType = 1;
                            inventory.TrQty = invItem.Quantity;

                            if (inventory.saveSalesInventoryToDB() == false)
                            {
                                MessageBox.Show(inventory.ErrorMessage);
                            }
                            else
                            {
                                inventory.addSalesInventoryToCloudDB();
                            }
                        }
                    }

                }

                if (strReturn != "0")
                {
                    MessageBox.Show(strReturn);
                }

                // A receipt is printed unless three things hold together: something was paid by
                // card, Store.NoCustmoerReceipt_CC is "1", and Store.AskCustomerReceipt is "0".
                if (!((invoice.PaidCard > 0) && (QuateRio.Common.Store.NoCustmoerReceipt_CC == "1") && (QuateRio.Common.Store.AskCustomerReceipt == "0")))
                {
                    QuateRio.Common.Util.receiptPrint_SeperatePrice_MultiLang_LG(false, invoiceItemList.ToList(), invoice, 0, false, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // The log file name is the month, day and year numbers joined without separators,
                // followed by "-CardLog.txt".
                string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Common.Util.writeLogToFile(" : @@@@@ Payment Error #3     : [payAllDone] " + ex.ToString(), logFile);
                return;
            }
        }

        /// <summary>
        /// Saves every tender in payDetailsList as pay history. When that returns "0" and a cloud
        /// server is configured, it also sends a one-row summary built from the last tender.
        /// </summary>
        private void savePaymentToDB()
        {
            try
            {
                PayHistory payHistory = new PayHistory();
                string strSPayment = payHistory.SavePayHistoriesToDB(payDetailsList, invoice);
                if (strSPayment != "0")
                    MessageBox.Show(payHistory.ErrorMessage);
                else
                {
                    //===============Update Cloud DB Account with PayHistory=============================
                    if ((Store.CloudServer.Length > 5) && (Store.CloudStoreCode != "-1"))
                    {
                        List<PayHistory> lstPayHistory = new List<PayHistory>();
                        PayHistory payHis = new PayHistory();

                        payHis.ID = 0;
                        payHis.OrderID = invoice.OrderID;
                        payHis.OrderDate = invoice.OrderDate;
                        payHis.CreateDate = DateTime.Now;
                        payHis.StationID = invoice.StationID;
                        payHis.OrderEmp = invoice.OrderEmp;
                        payHis.CustomerID = invoice.CustomerID;
                        // Uses only the last tender row, with Paid set to its paid minus change.
                        payHis.Paid = (payDetailsList[payDetailsList.Count - 1].Paid - payDetailsList[payDetailsList.Count - 1].Change);
                        payHis.PayType = payDetailsList[payDetailsList.Count - 1].PayType;
                        payHis.CCTrID = payDetailsList[payDetailsList.Count - 1].CCTrID;
                        payHis.Void = false;
                        payHis.Tendered = payDetailsList[payDetailsList.Count - 1].Paid;
                        payHis.Change = 0;
                        payHis.Tip = invoice.PaidCardTip;
                        payHis.Balance = 0;
                        payHis.OrderNo = invoice.OrderNo;
                        payHis.SerialNo = 1;

                        payHis.Ext1 = "";
                        payHis.Ext2 = "";
                        payHis.Ext3 = "";
                        payHis.Ext4 = 0;
                        payHis.Ext5 = 0;
                        payHis.Ext6 = 0;
                        payHis.Other1 = 0;
                        payHis.Other2 = 0;
                        payHis.Other3 = 0;
                        payHis.Other4 = 0;
                        payHis.Other5 = 0;
                        payHis.Active = true;
                        lstPayHistory.Add(payHis);

                        // The summary goes to the cloud only for a negative amount or a PayType in
                        // the credit range from CreditCard to CreditVoice.
                        if (payHis.Paid < 0)
                        {
                            if (payHistory.addPayHistoryToCloudDB(lstPayHistory, invoice, (int)invoice.Status) == false)
                            {
                                MessageBox.Show(payHistory.ErrorMessage);
                            }
                        }
                        else if (payHis.PayType >= (int)PaymentTypeCredit.CreditCard && payHis.PayType <= (int)PaymentTypeCredit.CreditVoice)
                        {
                            if (payHistory.addPayHistoryToCloudDB(lstPayHistory, invoice, (int)invoice.Status) == false)
                            {
                                MessageBox.Show(payHistory.ErrorMessage);
                            }
                        }
                    }
                    //===============Update Cloud DB =============================
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Common.Util.writeLogToFile(" : @@@@@ Payment Error #4     : [savePaymentToDB] " + ex.ToString(), logFile);
                return;
            }
        }

        #endregion

        private void label20_Click(object sender, EventArgs e)
        {

        }
    }
}
